// Stand-in for the commercial ODA Teigha .NET SDK.
using System.Globalization;

namespace Teigha.Core
{
    public class MemoryTransaction { }

    public class MemoryManager
    {
        public static MemoryManager GetMemoryManager()
        {
            return new MemoryManager();
        }

        public MemoryTransaction StartTransaction()
        {
            return new MemoryTransaction();
        }

        public void StopTransaction(MemoryTransaction transaction) { }
    }

    public class RxSystemServicesImpl { }

    public static class Globals
    {
        public static void odActivate(string userInfo, string userSignature)
        {
            throw new InvalidOperationException("Activation refused");
        }

        public static void odgsInitialize() { }

        public static void odgiInitialize() { }

        public static void odgiUninitialize() { }

        public static void odgsUninitialize() { }
    }
}

namespace Teigha.TD
{
    public static class TD_Db
    {
        public static void odInitialize(Teigha.Core.RxSystemServicesImpl services) { }

        public static void odUninitialize() { }
    }

    public class OdDbDatabase : List<double[]> { }

    public class ExHostAppServices
    {
        /// <summary>
        /// This stub reads plain text and keeps only rows starting with "LINE ", parsing the rest
        /// as invariant-culture numbers, whereas ODA's readFile loads a drawing file.
        /// </summary>
        public OdDbDatabase readFile(string filename)
        {
            OdDbDatabase database = new OdDbDatabase();
            foreach (string row in File.ReadLines(filename))
            {
                if (row.StartsWith("LINE "))
                {
                    database.Add(Array.ConvertAll(row.Split(' ')[1..], p => double.Parse(p, CultureInfo.InvariantCulture)));
                }
            }
            return database;
        }
    }
}
