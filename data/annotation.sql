CREATE TABLE browse_cytoband (chr varchar(25), start int, stop int, cytoband_id varchar(255), gieStain varchar(255));
INSERT INTO browse_cytoband VALUES ('chr1', 0, 2300000, 'p36.33', 'gneg');
INSERT INTO browse_cytoband VALUES ('chr1', 2300000, 5400000, 'p36.32', 'gpos25');
INSERT INTO browse_cytoband VALUES ('chrX', 0, 4300000, 'p22.33', 'gneg');

CREATE TABLE browse_refseq (geneName varchar(255), name varchar(255), chr varchar(255), strand char(1), txstart int(10), txEnd int(10), cdsstart int(10), cdsEnd int(10), exonCount int(10), exonstarts text, exonEnds text);
INSERT INTO browse_refseq VALUES ('DDX11L1', 'NR_046018', 'chr1', '+', 11873, 14409, 14409, 14409, 3, '11873,12612,13220,', '12227,12721,14409,');
INSERT INTO browse_refseq VALUES ('OR4F5', 'NM_001005484', 'chr1', '+', 69090, 70008, 69090, 70008, 1, '69090,', '70008,');

CREATE TABLE browse_omim_genes (chr varchar(25), start int, stop int, omim_id varchar(255), approved_gene_symbol varchar(255));
INSERT INTO browse_omim_genes VALUES ('chr1', 860259, 879955, '616765', 'SAMD11');
INSERT INTO browse_omim_genes VALUES ('chrX', 2691133, 2741309, '300833', 'XG');

CREATE TABLE browse_par (name varchar(255), chr varchar(5), start int, stop int);
INSERT INTO browse_par VALUES ('PAR1', 'chrX', 60001, 2699520);
INSERT INTO browse_par VALUES ('PAR1', 'chrY', 10001, 2649520);

CREATE TABLE info (key varchar(255), value varchar(255));
INSERT INTO info VALUES ('build', 'hg19');
INSERT INTO info VALUES ('version', '1.0');
