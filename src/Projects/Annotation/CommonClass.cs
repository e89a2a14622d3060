/*
 * Holds one exon's start and end positions as produced by Gene.Exons. Changing an Exon does not
 * alter its Gene, because Gene.Exons rebuilds new Exon objects from the stored strings on each
 * read.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace Zensaro.CytoIVD.Annotation
{
    public class Exon
    {
        private int _exonStart;
        private int _exonEnd;

        public Exon(int start, int end)
        {
            _exonStart = start;
            _exonEnd = end;
        }
        public int ExonStart
        {
            get
            {
                return _exonStart;
            }

            set
            {
                _exonStart = value;
            }
        }

        public int ExonEnd
        {
            get
            {
                return _exonEnd;
            }

            set
            {
                _exonEnd = value;
            }
        }
    }
}
