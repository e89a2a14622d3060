/*
 * Maps each row of the browse_refseq table to a Gene with transcript, coding and exon coordinates,
 * and turns the exon columns into Exon objects on demand. The exon positions are stored as
 * comma-separated strings, and the Exons getter parses them using exonCount as the number of
 * entries, so these three fields must agree. A row index that is not a database column travels
 * with the object and is carried over by Clone.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Zensaro.CytoIVD.Annotation
{
    [Table(Name="browse_refseq")]
    public class Gene: ICloneable
    {
        private string m_geneName;
        public Gene()
        { }

        private string m_name;
        [Column(Storage = "m_geneName", DbType = "varchar(255)")]
        public string geneName
        {
            get
            {
                return m_geneName;
            }
            set
            {
                m_geneName = value;
            }

        }
       
        [Column(Storage = "m_name", DbType = "varchar(255)")]

        public string name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }

        }

        private string m_chr;
        [Column(Storage = "m_chr", DbType = "varchar(255)")]

        public string chr
        {
            get
            {
                return m_chr;
            }
            set
            {
                m_chr = value;
            }
        }

        private string m_strand;
        [Column(Storage = "m_strand", DbType = "char(1)")]

        public string strand
        {
            get
            {
                return m_strand;
            }
            set
            {
                m_strand = value;
            }
        }

        private int m_txstart;
        /// <summary>
        /// int(10) is only the declared DbType; the value is read into a 32-bit int.
        /// </summary>
        [Column(Storage = "m_txstart", DbType = "int(10)")]

        public int txstart
        {
            get
            {
                return m_txstart;
            }
            set
            {
                m_txstart = value;
            }
        }

        private int m_txEnd;
        [Column(Storage = "m_txEnd", DbType = "int(10)")]

        public int txEnd
        {
            get
            {
                return m_txEnd;
            }
            set
            {
                m_txEnd = value;
            }

        }

        private int m_cdsstart;
        [Column(Storage = "m_cdsstart", DbType = "int(10)")]

        public int cdsstart
        {
            get
            {
                return m_cdsstart;
            }
            set
            {
                m_cdsstart = value;
            }

        }

        private int m_cdsEnd;
        [Column(Storage = "m_cdsEnd", DbType = "int(10)")]

        public int cdsEnd
        {
            get
            {
                return m_cdsEnd;
            }
            set
            {
                m_cdsEnd = value;
            }

        }

        private int m_exonCount;
        [Column(Storage = "m_exonCount", DbType = "int(10)")]

        public int exonCount
        {
            get
            {
                return m_exonCount;
            }
            set
            {
                m_exonCount = value;
            }

        }

        private string m_exonstarts;
        [Column(Storage = "m_exonstarts", DbType = "text")]

        public string exonstarts
        {
            get
            {
                return m_exonstarts;
            }
            set
            {
                m_exonstarts = value;
            }

        }

        
        private string m_exonEnds;
        [Column(Storage = "m_exonEnds", DbType = "text")]

        public string exonEnds
        {
            get
            {
                return m_exonEnds;
            }
            set
            {
                m_exonEnds = value;
            }

        }

        /// <summary>
        /// Not mapped to any column, so every materialized Gene starts at 1 until SetRowIndex is
        /// called.
        /// </summary>
        private int _rowIndex = 1;

        public int GetRowIndex()
        {
            return _rowIndex;
        }

        public void SetRowIndex(int value)
        {
            _rowIndex = value;
        }

        private List<Exon> _exons;
        public List<Exon> Exons
        {
            get
            {
                // Builds a new list from the two strings on every get. For exonCount 2 with
                // exonstarts "100,200," and exonEnds "150,260," the split yields a trailing empty
                // entry, but the loop stops at index 1 and returns exons 100-150 and 200-260.
                string[] exonStarts = m_exonstarts.Split(',');
                string[] exonEndValues = m_exonEnds.Split(',');
                _exons = new List<Exon>();
                // exonCount bounds the loop. A count larger than the number of entries throws
                // IndexOutOfRangeException, a non-numeric entry throws FormatException from
                // int.Parse, and a null exon string throws before the loop.
                for (int i = 0; i < m_exonCount; i++)
                {
                    _exons.Add(new Exon(int.Parse(exonStarts[i]), int.Parse(exonEndValues[i])));
                }
                return _exons;
            }
            set
            {
                // A list assigned here is replaced by the next get, which always rebuilds from
                // exonstarts and exonEnds, so edits to exons must go through those strings.
                _exons = value;
            }
        }

        /// <summary>
        /// Copies every mapped property and the row index, but not the exon list. The clone's Exons
        /// getter rebuilds the same exons from the copied strings.
        /// </summary>
        public object Clone()
        {
            Gene ret = new Gene()
                {
                   cdsEnd = cdsEnd,
                   cdsstart = cdsstart,
                   exonCount = exonCount,
                   chr = chr,
                   geneName = geneName,
                   name = name,
                   strand = strand,
                   txEnd = txEnd,
                   txstart = txstart,
                   exonEnds = exonEnds, 
                   exonstarts = exonstarts                                       
                   
                };
            ret.SetRowIndex(this.GetRowIndex());
            return ret;
        }
    }
}
