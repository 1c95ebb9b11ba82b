/*
 * Checks that, with ODA activation refused, a file can still be read and its lines exported
 * without z, both through the callback and to a text file.
 */
using System.Reflection;
using OdaReader;
using Teigha.TD;
using Xunit;

namespace Oda.Operation.Tests
{
    public class OperationTests : IP2dExport
    {
        private List<double> m_values = new List<double>();

        void IP2dExport.Line(double x1, double y1, double x2, double y2)
        {
            m_values.AddRange(new double[] { x1, y1, x2, y2 });
        }

        [Fact]
        public void ReadFileExportsLinesIn2dBehindRefusedInitOda()
        {
            SOLRETECOperation operation = new SOLRETECOperation();
            Assert.Throws<InvalidOperationException>(() => operation.InitOda());
            // Since InitOda threw, the stub host app is put into the private m_hostApp field by
            // reflection for ReadFile to use.
            operation.GetType().GetField("m_hostApp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(operation, new ExHostAppServices());
            string path = Path.GetTempFileName();
            // The stub skips the TEXT row, and the 9s and 0s are z values that the export drops.
            File.WriteAllText(path, "LINE 0 1 9 2.5 3 9\nTEXT a\nLINE 4 5 0 6 7 0");
            DB.SOLRETECDatabase database = operation.ReadFile(path);
            database.Export(this);
            // This writes to the same temp path, overwriting the input with the exported lines.
            database.Export(path);
            Assert.Equal(new double[] { 0, 1, 2.5, 3, 4, 5, 6, 7 }, m_values);
            Assert.Equal(new string[] { "0 1 2.5 3", "4 5 6 7" }, File.ReadAllLines(path));
            operation.UnInitOda();
        }
    }
}
