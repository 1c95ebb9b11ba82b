/*
 * Declares a callback that receives one 2D line segment per call.
 */
namespace OdaReader
{
    public interface IP2dExport
    {
        void Line(double x1, double y1, double x2, double y2);
    }
}
