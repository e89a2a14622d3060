/*
 * Maps each row of the browse_omim_genes table to an OMIMGene holding a chromosome, a start and
 * stop position, an OMIM identifier and an approved gene symbol. Rows are obtained with
 * AnnotationProcessor.ReadTable<OMIMGene>. Column names come from the property names, and values
 * are written to the private fields named in each Storage.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Zensaro.CytoIVD.Annotation
{
    [Table(Name = "browse_omim_genes")]
    public class OMIMGene
    {
        private string m_chr;
        [Column(Storage = "m_chr", DbType = "varchar(25)")]
        public string chr
        {
            get
            {
                return this.m_chr;
            }
            set
            {
                this.m_chr = value;
            }
        }
        private int m_start;
        /// <summary>
        /// start and stop are non-nullable ints, so a NULL in either column cannot be materialized.
        /// </summary>
        [Column(Storage = "m_start", DbType = "int")]
        public int start
        {
            get
            {
                return this.m_start;
            }
            set
            {
                this.m_start = value;
            }
        }
        private int m_stop;
        [Column(Storage = "m_stop", DbType = "int")]
        public int stop
        {
            get
            {
                return this.m_stop;
            }
            set
            {
                this.m_stop = value;
            }
        }
        private string m_omim_id;
        [Column(Storage = "m_omim_id", DbType = "varchar(255)")]
        public string omim_id
        {
            get
            {
                return this.m_omim_id;
            }
            set
            {
                this.m_omim_id = value;
            }
        }
        private string m_approved_gene_symbol;
        [Column(Storage = "m_approved_gene_symbol", DbType = "varchar(255)")]
        public string approved_gene_symbol
        {
            get
            {
                return this.m_approved_gene_symbol;
            }
            set
            {
                this.m_approved_gene_symbol = value;
            }
        }
    }
}
