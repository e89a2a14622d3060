/*
 * Opens the database file named by the first command-line argument and prints its Finished and
 * Error messages to the console. It then reads the band, gene, OMIM gene, PAR and info tables and
 * writes each row as one indented line.
 */
using System;
using System.Linq;

namespace Zensaro.CytoIVD.Annotation.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            using (var processor = new AnnotationProcessor(args[0]))
            {
                // The handlers are attached before any ReadTable call so that messages raised
                // during the reads are printed.
                processor.Finished += (sender, e) => Console.WriteLine(e.Message);
                processor.Error += (sender, e) => Console.WriteLine("Error: " + e.Message);

                Print(processor.ReadTable<Band>(), b => String.Join("\t", b.chr, b.start, b.stop, b.cytoband_id, b.gieStain));
                // Exons are joined as start-end pairs separated by commas, e.g.
                // "11873-12227,12612-12721,13220-14409".
                Print(processor.ReadTable<Gene>(), g => String.Join("\t", g.geneName, g.name, g.chr, g.strand, g.txstart, g.txEnd, g.cdsstart, g.cdsEnd,
                    String.Join(",", g.Exons.Select(e => e.ExonStart + "-" + e.ExonEnd))));
                Print(processor.ReadTable<OMIMGene>(), o => String.Join("\t", o.chr, o.start, o.stop, o.omim_id, o.approved_gene_symbol));
                Print(processor.ReadTable<Par>(), p => String.Join("\t", p.name, p.chr, p.start, p.stop));
                Print(processor.ReadTable<Info>(), i => i.key + " = " + i.value);
            }
        }

        private static void Print<T>(IQueryable<T> table, Func<T, string> format)
        {
            // A null table means the read failed, so nothing is printed here; the Error handler
            // has already written the message.
            if (table == null)
            {
                return;
            }
            foreach (T row in table)
            {
                Console.WriteLine("  " + format(row));
            }
        }
    }
}
