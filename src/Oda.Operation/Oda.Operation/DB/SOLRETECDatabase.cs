/*
 * Wraps an already loaded OdDbDatabase and exports it through a fresh OdaReader Reader on each
 * call, either to a work path or into an IP2dExport target.
 */
using OdaReader;
using Teigha.TD;

namespace Oda.Operation.DB
{
    public class SOLRETECDatabase
    {
        /// <summary>
        /// Set only in the constructor, so both Export overloads hand the same database to their
        /// Reader.
        /// </summary>
        private OdDbDatabase m_database;

        public SOLRETECDatabase(OdDbDatabase odDbDatabase)
        {
            m_database = odDbDatabase;
        }

        public void Export(string workPath)
        {
            Reader reader = new Reader();
            reader.Set(m_database);
            reader.Export(workPath);
        }

        public void Export(IP2dExport export)
        {
            Reader reader = new Reader();
            reader.Set(m_database);
            reader.Export(export);
        }
    }
}
