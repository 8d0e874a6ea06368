using System.Runtime.InteropServices;

namespace Kompas6Constants
{
    /// <summary>
    /// The points that fix a straight slot: the centres of its two end arcs.
    /// </summary>
    [Guid("F71DA2A9-613F-47AE-B55B-0E24BED198AC")]
    public enum ksStraightSlotPointEnum
    {
        ksStraightSlotCenter1 = 0,
        ksStraightSlotCenter2 = 1
    }
}
