/*
 * Tests AnnotationProcessor against a fresh SQLite file that each test builds in the temp folder
 * from annotation.sql, found next to the test binaries. Each test gets its own processor, whose
 * Finished and Error messages are collected in two lists. Dispose closes the processor and deletes
 * the file. The tests check row counts and values from the script's data, exon parsing, cloning,
 * and the null result with an error for bad input.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace Zensaro.CytoIVD.Annotation.Tests
{
    public class AnnotationProcessorTests : IDisposable
    {
        private string _dbFile;
        private AnnotationProcessor _processor;
        private List<string> _finished = new List<string>();
        private List<string> _errors = new List<string>();

        public AnnotationProcessorTests()
        {
            // A GUID name gives each test instance its own database, so tests never share or
            // overwrite data.
            _dbFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            using (var connection = new SQLiteConnection(String.Format("Data Source={0}", _dbFile)))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // The whole schema-and-data script is run as a single command.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "annotation.sql"));
                command.ExecuteNonQuery();
            }
            _processor = Open(_dbFile);
        }

        public void Dispose()
        {
            // The processor is disposed before the file is deleted.
            _processor.Dispose();
            File.Delete(_dbFile);
        }

        private AnnotationProcessor Open(string dbFile)
        {
            var processor = new AnnotationProcessor(dbFile);
            // These handlers add to the instance's lists, so every processor made through Open,
            // including the one for the missing file, reports into the same two lists.
            processor.Finished += (sender, args) => _finished.Add(args.Message);
            processor.Error += (sender, args) => _errors.Add(args.Message);
            return processor;
        }

        [Fact]
        public void ReadsCytobandsAndFiltersByChromosome()
        {
            var bands = _processor.ReadTable<Band>();

            Assert.Equal(3, bands.Count());
            var chr1 = bands.Where(b => b.chr == "chr1").OrderBy(b => b.start).ToList();
            Assert.Equal(new[] { "p36.33", "p36.32" }, chr1.Select(b => b.cytoband_id));
            Assert.Equal(5400000, chr1[1].stop);
            Assert.Equal("gpos25", chr1[1].gieStain);
            // Only one table was read here, so exactly one Finished message is expected, made of
            // the file path followed by " loaded completed.".
            Assert.Equal(new[] { _dbFile + " loaded completed." }, _finished);
            Assert.Empty(_errors);
        }

        [Fact]
        public void ReadsRefSeqGenesWithTheirExonsAndClonesThem()
        {
            var gene = _processor.ReadTable<Gene>().Single(g => g.geneName == "DDX11L1");

            Assert.Equal(2, _processor.ReadTable<Gene>().Count());
            // The stored exonstarts text "11873,12612,13220," ends with a comma yet yields three
            // exons, matching exonCount 3.
            Assert.Equal(new[] { 11873, 12612, 13220 }, gene.Exons.Select(e => e.ExonStart));
            Assert.Equal(new[] { 12227, 12721, 14409 }, gene.Exons.Select(e => e.ExonEnd));
            // The row index is set before cloning so the check can show that Clone copies it as
            // well.
            gene.SetRowIndex(7);
            var clone = (Gene)gene.Clone();
            Assert.Equal(
                new object[] { "DDX11L1", "NR_046018", "chr1", "+", 11873, 14409, 14409, 14409, 3, "11873,12612,13220,", "12227,12721,14409,", 7 },
                new object[] { clone.geneName, clone.name, clone.chr, clone.strand, clone.txstart, clone.txEnd, clone.cdsstart, clone.cdsEnd, clone.exonCount, clone.exonstarts, clone.exonEnds, clone.GetRowIndex() });
        }

        [Fact]
        public void ReadsOmimGenes()
        {
            var genes = _processor.ReadTable<OMIMGene>().OrderBy(g => g.omim_id).ToList();

            // Ordered by omim_id, XG's entry comes before SAMD11's, so genes[1] is SAMD11.
            Assert.Equal(new[] { "XG", "SAMD11" }, genes.Select(g => g.approved_gene_symbol));
            Assert.Equal(new[] { "chrX", "chr1" }, genes.Select(g => g.chr));
            Assert.Equal(879955, genes[1].stop);
        }

        [Fact]
        public void ReadsPseudoAutosomalRegions()
        {
            // chrX sorts before chrY, so regions[1] is the chrY region, PAR1.
            var regions = _processor.ReadTable<Par>().OrderBy(p => p.chr).ToList();

            Assert.Equal(new[] { "chrX", "chrY" }, regions.Select(p => p.chr));
            Assert.Equal("PAR1", regions[1].name);
            Assert.Equal(10001, regions[1].start);
            Assert.Equal(2649520, regions[1].stop);
        }

        [Fact]
        public void ReadsDatabaseInfo()
        {
            var info = _processor.ReadTable<Info>().ToDictionary(i => i.key, i => i.value);

            Assert.Equal(new Dictionary<string, string> { { "build", "hg19" }, { "version", "1.0" } }, info);
        }

        [Fact]
        public void RaisesErrorAndReturnsNullForATypeThatIsNotATableOrAMissingDatabase()
        {
            // Exon is not read as a table, so ReadTable returns null and raises one error.
            Assert.Null(_processor.ReadTable<Exon>());
            Assert.Single(_errors);

            var missing = Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
            Assert.Null(missing.ReadTable<Band>());
            // The second error comes from the never-created file and lands in the shared list. No
            // read succeeded in this test, so _finished stays empty.
            Assert.Equal(2, _errors.Count);
            Assert.Empty(_finished);
            // This processor is not the fixture's, so the test disposes it itself.
            missing.Dispose();
        }
    }
}
