/*
 * Turns each numeric row of a database into a 2D line, sent either to any IP2dExport or to a text
 * file. For the file, the class acts as its own exporter, so m_writer must be set before
 * Export(this) calls Line.
 */
using Teigha.TD;

namespace OdaReader
{
    public class Reader : IP2dExport
    {
        private OdDbDatabase m_database;
        private TextWriter m_writer;

        public void Set(OdDbDatabase database)
        {
            m_database = database;
        }

        public void Export(IP2dExport export)
        {
            foreach (double[] line in m_database)
            {
                // Indices 2 and 5 are skipped, so the row 0 1 9 2.5 3 9 gives the line from (0,1)
                // to (2.5,3).
                export.Line(line[0], line[1], line[3], line[4]);
            }
        }

        public void Export(string workPath)
        {
            using (m_writer = new StreamWriter(workPath))
            {
                Export(this);
            }
        }

        void IP2dExport.Line(double x1, double y1, double x2, double y2)
        {
            m_writer.WriteLine(FormattableString.Invariant($"{x1} {y1} {x2} {y2}"));
        }
    }
}
