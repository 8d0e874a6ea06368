/*
 * Declares a COM dual interface; the runtime forwards each call to the underlying object, matched
 * by its DispId, and strings cross as BSTRs.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace KompasAPI7
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("65501F0D-C4BA-4D7E-AECE-EAC39783BFA6")]
    [ComImport]
    public interface IKompasDictionary
    {
        /// <summary>
        /// The DispId values must match the type library, because late-bound callers dispatch by
        /// these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11001)]
        string ConvertLangString([In, MarshalAs(UnmanagedType.BStr)] string String);
        /// <summary>
        /// Module is passed as a VARIANT, so any object type is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11002)]
        string LoadAndConvertLangString([In, MarshalAs(UnmanagedType.Struct)] object Module, [In] int ResID);
        /// <summary>
        /// The handle crosses as a 32-bit OLE_HANDLE int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11003)]
        bool ConvertLangWindow([In, ComAliasName("stdole.OLE_HANDLE")] int HWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11004)]
        bool ConvertLangMenu([In, ComAliasName("stdole.OLE_HANDLE")] int HMenu);
    }
}
