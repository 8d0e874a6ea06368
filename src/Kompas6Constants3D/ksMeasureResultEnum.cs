/*
 * Names the two outcomes of a 3D measurement: a result, or no objects to measure.
 */
using System.Runtime.InteropServices;

namespace Kompas6Constants3D
{
    /// <summary>
    /// What Measurement3DClass.Calculate reports.
    /// </summary>
    [Guid("DC4899CE-CC8B-419E-B125-D4B2290AEF62")]
    public enum ksMeasureResultEnum
    {
        ksMeasureOK = 0,
        ksMeasureNoObjects = 1
    }
}
