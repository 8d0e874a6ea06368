/*
 * Defines a bool-returning delegate whose two string arguments are marshaled as COM BSTRs.
 */
using System.Runtime.InteropServices;

namespace Kompas6API5
{
    /// <summary>
    /// ComVisible(false) hides this delegate type from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate bool ksDocumentFileNotify_ActivateToolbarSetEventHandler([MarshalAs(UnmanagedType.BStr)] string OldToolbarSetId, [MarshalAs(UnmanagedType.BStr)] string NewToolbarSetId);
}
