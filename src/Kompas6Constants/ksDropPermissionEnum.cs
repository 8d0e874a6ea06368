using System.Runtime.InteropServices;

namespace Kompas6Constants
{
    /// <summary>
    /// Which drops onto a tree node are allowed (IPropertyTreeNode.DropPermission).
    /// </summary>
    [Guid("DCAAFF88-0709-4CE8-9098-F4CBBB2D3422")]
    public enum ksDropPermissionEnum
    {
        ksDropNone = 0,
        ksDropAsChild = 1,
        ksDropAsSibling = 2
    }
}
