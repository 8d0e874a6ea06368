// Stand-in for the host CAD program: a 3D measurement between two sets of points that the host hands over.
using Kompas6Constants3D;
using KompasAPI7;

namespace Stubs;

public class Measurement(double[][] points1, double[][] points2) : IMeasurement3D
{
    double[] min1, min2, max1, max2;

    // Finds the closest and the farthest pair, one point from each set.
    public ksMeasureResultEnum Calculate()
    {
        min1 = min2 = max1 = max2 = null;
        if (points1.Length == 0 || points2.Length == 0) return ksMeasureResultEnum.ksMeasureNoObjects;
        var pairs = points1.SelectMany(a => points2.Select(b => (a, b, d: Distance(a, b)))).ToList();
        (min1, min2, _) = pairs.MinBy(p => p.d);
        (max1, max2, _) = pairs.MaxBy(p => p.d);
        return ksMeasureResultEnum.ksMeasureOK;
    }

    static double Distance(double[] a, double[] b) => Math.Sqrt(a.Zip(b, (u, v) => (u - v) * (u - v)).Sum());

    static bool Get(double[] p, out double X, out double Y, out double Z)
    {
        (X, Y, Z) = p == null ? (0, 0, 0) : (p[0], p[1], p[2]);
        return p != null;
    }

    public bool GetMinPoint1(out double X, out double Y, out double Z) => Get(min1, out X, out Y, out Z);
    public bool GetMinPoint2(out double X, out double Y, out double Z) => Get(min2, out X, out Y, out Z);
    public bool GetMaxPoint1(out double X, out double Y, out double Z) => Get(max1, out X, out Y, out Z);
    public bool GetMaxPoint2(out double X, out double Y, out double Z) => Get(max2, out X, out Y, out Z);
    // Points have no normal: a normal measure exists only between faces, which these sets do not hold.
    public bool GetNormalPoint1(out double X, out double Y, out double Z) => Get(null, out X, out Y, out Z);
    public bool GetNormalPoint2(out double X, out double Y, out double Z) => Get(null, out X, out Y, out Z);
}
