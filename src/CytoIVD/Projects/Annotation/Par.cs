/*
 * Maps each row of the browse_par table to a named region given by chromosome, start and stop,
 * read through AnnotationProcessor.ReadTable<Par>. Column names follow the property names, and
 * values go into the private fields named in Storage.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Zensaro.CytoIVD.Annotation
{
    [Table(Name="browse_par")] 
    public class Par
    {
        private string m_name;
        [Column(Storage="m_name", DbType="varchar(255)")]
        public string name
        {
            get
            {
                return this.m_name;
            }
            set
            {
                this.m_name = value;
            }
        }
        private string m_chr;
        /// <summary>
        /// Declared varchar(5) here, narrower than the chromosome columns of the other mapped
        /// tables.
        /// </summary>
        [Column(Storage = "m_chr", DbType = "varchar(5)")]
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
        [Column(Storage="m_stop", DbType="int")]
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
    }
}
