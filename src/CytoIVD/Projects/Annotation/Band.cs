/*
 * Maps each row of the browse_cytoband table to a Band with LINQ to SQL attributes, and instances
 * come from AnnotationProcessor.ReadTable<Band>. No column attribute gives a Name, so each column
 * name is taken from the property name. Renaming a property changes which column it reads.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Zensaro.CytoIVD.Annotation
{
    [Table(Name = "browse_cytoband")]
    public class Band
    {
        private string m_chr;
        /// <summary>
        /// Storage points LINQ to SQL at the private field, so materialized values are written to
        /// the field directly rather than through the setter.
        /// </summary>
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
        /// Mapped to a non-nullable int, so a NULL start value in the table cannot be materialized.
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
        private string m_cytoband_id;
        [Column(Storage = "m_cytoband_id", DbType = "varchar(255)")]
        public string cytoband_id
        {
            get
            {
                return this.m_cytoband_id;
            }
            set
            {
                this.m_cytoband_id = value;
            }
        }
        private string m_gieStain;
        [Column(Storage = "m_gieStain", DbType = "varchar(255)")]
        public string gieStain
        {
            get
            {
                return this.m_gieStain;
            }
            set
            {
                this.m_gieStain = value;
            }
        }
    }
}
