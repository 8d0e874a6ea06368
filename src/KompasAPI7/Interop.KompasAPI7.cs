/*
 * COM interop declarations that let .NET code call an external CAD automation API through typed
 * interfaces instead of late binding. Each interface pairs its members with DispIds, so the
 * runtime forwards every call to the matching member of the native object. Parameter attributes
 * choose the wire format: strings go as BSTR, object arguments as VARIANT, and interfaces as
 * interface pointers. The classes marked ComImport have extern members that the runtime
 * implements, and the CoClass links let callers construct them through their interfaces. Several
 * interfaces extend memberless base interfaces, which act only as shared types that can be cast
 * to.
 */
namespace KompasAPI7
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Grid control on a property panel, addressed by row and column index. Cell contents are set
    /// up by the Init*Cell methods, each of which picks the cell's editor kind and its first value.
    /// The methods report their outcome as a bool returned from the COM side.
    /// </summary>
    [ComImport, TypeLibType(4288), Guid("90C1B837-40A1-4FF3-914A-1B1EEFFD9907")]
    public interface IPropertyParamGrid : IPropertyControl
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void UpdateParam();
        /// <summary>
        /// Clear and DeleteColumn work on the whole grid or a column, while DeleteRow takes a
        /// single row index. No method here adds a row directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
        bool Clear();
        /// <summary>
        /// Fills in the caption, tooltip and read-only flag of a column at a given index. AddColumn
        /// takes the same three values but appends instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)]
        bool InitColumn([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Caption, [In, MarshalAs(UnmanagedType.BStr)] string Tips, [In] bool ReadOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        bool InitColumnIcon([In] int Index, [In] int Icon, [In, MarshalAs(UnmanagedType.BStr)] string IconFont);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        bool AddColumn([In, MarshalAs(UnmanagedType.BStr)] string Caption, [In, MarshalAs(UnmanagedType.BStr)] string Tips, [In] bool ReadOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        bool DeleteColumn([In] int Index);
        /// <summary>
        /// get_CellValue and set_CellValue share DispId 0x71, so COM sees them as one property with
        /// two index arguments. C# has no named indexed property, so it is exposed as a getter and
        /// setter pair. The value travels as a VARIANT and can hold any of the cell kinds set by
        /// the Init methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
        object get_CellValue([In] int NRow, [In] int NCol);
        [DispId(0x71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_CellValue([In] int NRow, [In] int NCol, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Same two-index property pattern as CellValue, with a bool in place of a VARIANT. It
        /// pairs with the setter below under DispId 0x72.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_CellValueVisible([In] int NRow, [In] int NCol);
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)]
        void set_CellValueVisible([In] int NRow, [In] int NCol, [In] bool Visible);
        /// <summary>
        /// Per-cell edit permission, again a getter and setter pair sharing DispId 0x73. It is
        /// separate from the read-only flag that InitColumn sets for a whole column.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)]
        bool get_EnableEdit([In] int NRow, [In] int NCol);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)]
        void set_EnableEdit([In] int NRow, [In] int NCol, [In] bool PVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)]
        bool DeleteRow([In] int Index);
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall)]
        bool InitStringCell([In] int NRow, [In] int NCol, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Sets up a numeric cell from a value, a spin step and inclusive-looking min and max
        /// bounds. All four are double here, while InitIntCell below takes the same four as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)]
        bool InitRealCell([In] int NRow, [In] int NCol, [In] double Value, [In] double SpinValue, [In] double MinValue, [In] double MaxValue);
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall)]
        bool InitIntCell([In] int NRow, [In] int NCol, [In] int Value, [In] int SpinValue, [In] int MinValue, [In] int MaxValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        bool InitCheckBoxCell([In] int NRow, [In] int NCol, [In] bool Value);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)]
        bool InitMarkingCell([In] int NRow, [In] int NCol, [In, MarshalAs(UnmanagedType.BStr)] string Marking, [In] bool AdditionalNumberVisibility, [In] bool DocCodeVisibility);
        /// <summary>
        /// The combo cells take their option list as an object marshaled as a VARIANT, so a .NET
        /// array reaches the native side as a SAFEARRAY. The int and real variants also carry a
        /// Sorted flag, which the string variant lacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a)]
        bool InitStringComboCell([In] int NRow, [In] int NCol, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.Struct)] object OptionsList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        bool InitIntComboCell([In] int NRow, [In] int NCol, [In] int Value, [In, MarshalAs(UnmanagedType.Struct)] object OptionsList, [In] bool Sorted);
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall)]
        bool InitRealComboCell([In] int NRow, [In] int NCol, [In] double Value, [In, MarshalAs(UnmanagedType.Struct)] object OptionsList, [In] bool Sorted);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d)]
        bool InitLinkCell([In] int NRow, [In] int NCol, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Takes three parallel option collections: texts, icons and icon fonts, each as a VARIANT.
        /// The current choice is given by index, not by value, unlike the other combo cells.
        /// </summary>
        [DispId(0x7e), MethodImpl(MethodImplOptions.InternalCall)]
        bool InitIconsComboCell([In] int NRow, [In] int NCol, [In] int CurrentValueIndex, [In, MarshalAs(UnmanagedType.Struct)] object OptionsList, [In, MarshalAs(UnmanagedType.Struct)] object OptionsIcons, [In, MarshalAs(UnmanagedType.Struct)] object OptionsIconFonts);
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall)]
        bool InitColorCell([In] int NRow, [In] int NCol, [In] int Value);
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall)]
        bool GroupColumn([In] int NCol);
    }

    /// <summary>
    /// Tree control on a property panel. Nodes come from CreateNode and are then attached with
    /// AddNode, either here at the top level or under another node through
    /// IPropertyTreeNode.AddNode.
    /// </summary>
    [ComImport, Guid("63EC6FE1-DDDF-4D5B-8B41-183BF3674242"), TypeLibType(4288)]
    public interface IPropertyTree : IPropertyControl
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertyTreeNode CreateNode([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        bool AddNode([In, MarshalAs(UnmanagedType.Interface)] IPropertyTreeNode Node);
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertyTreeNode FindNodeByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The search key is a long, the same type as IPropertyTreeNode.NodeData.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        IPropertyTreeNode FindNodeByNodeData([In] long Data);
    }

    /// <summary>
    /// A single node of a property tree. Structure is read through ParentNode, IsRootNode,
    /// ChildsCount and the Child indexer, and changed through AddNode, DeleteNode, DeleteSubItems,
    /// Delete and MoveNodes.
    /// </summary>
    [ComImport, Guid("7966FFD4-02E5-4A75-B9BA-907053344F4F"), TypeLibType(4288)]
    public interface IPropertyTreeNode
    {
        /// <summary>
        /// Inserts Node among this node's children, placed relative to the After node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        bool AddNode([In, MarshalAs(UnmanagedType.Interface)] IPropertyTreeNode Node, [In, MarshalAs(UnmanagedType.Interface)] IPropertyTreeNode After);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool DeleteNode([In, MarshalAs(UnmanagedType.Interface)] IPropertyTreeNode Node);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool DeleteSubItems();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete();
        [DispId(5)]
        IPropertyTreeNode ParentNode { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        bool IsRootNode { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        /// <summary>
        /// IndexerName makes this indexer appear as a property named Child with DispId 7. C# code
        /// still reaches it as node[i], and ChildsCount gives the number of children to iterate
        /// over.
        /// </summary>
        [IndexerName("Child"), DispId(7)]
        IPropertyTreeNode this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        int ChildsCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }
        /// <summary>
        /// A long value stored on the node alongside its Text. It can be both read and written,
        /// unlike DragPermitted and DropPermission below, which have setters only.
        /// </summary>
        [DispId(9)]
        long NodeData { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] set; }
        [DispId(10)]
        bool Expanded { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] set; }
        [DispId(11)]
        bool ItemsHolder { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void HideHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        bool SetNodeIcon([In] int Icon, [In, MarshalAs(UnmanagedType.BStr)] string IconFont);
        [DispId(14)]
        bool IsSelected { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] set; }
        [DispId(15)]
        bool IsChosen { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] set; }
        [DispId(0x10)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] set; }
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        bool EditText();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        bool BringIntoView();
        /// <summary>
        /// DragPermitted and DropPermission are write-only properties, so code cannot read back
        /// their current value through this interface.
        /// </summary>
        [DispId(0x13)]
        bool DragPermitted { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] set; }
        [DispId(20)]
        Kompas6Constants.ksDropPermissionEnum DropPermission { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] set; }
        /// <summary>
        /// Nodes is passed as a VARIANT, which lets a .NET array of nodes cross as a SAFEARRAY. The
        /// nodes are moved together and placed relative to After.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveNodes([In, MarshalAs(UnmanagedType.Struct)] object Nodes, [In, MarshalAs(UnmanagedType.Interface)] IPropertyTreeNode After);
    }

    /// <summary>
    /// A straight slot drawing object whose geometry is read and written point by point. The points
    /// are chosen by a member of ksStraightSlotPointEnum.
    /// </summary>
    [ComImport, Guid("E995A24B-DDEE-4349-8E4D-F12137510A76"), TypeLibType(4288)]
    public interface IStraightSlot : IDrawingObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbbc)]
        bool Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbbd)]
        bool Delete();
        /// <summary>
        /// Returns the coordinates through two out parameters and gives a bool back. SetPoint takes
        /// the same index and coordinates as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        bool GetPoint([In] Kompas6Constants.ksStraightSlotPointEnum Index, out double X, out double Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool SetPoint([In] Kompas6Constants.ksStraightSlotPointEnum Index, [In] double X, [In] double Y);
    }

    /// <summary>
    /// Collection of straight slots that can be enumerated, looked up and extended with Add.
    /// </summary>
    [ComImport, Guid("7B574978-C7C6-4142-9FD9-F574249C4BA0"), TypeLibType(4288)]
    public interface IStraightSlots : IDrawingObjects
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the returned
        /// native enumerator as an IEnumerator, which lets foreach run over the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The index is passed as a VARIANT, so the caller may hand in whatever key type the native
        /// collection accepts.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StraightSlot get_StraightSlot([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        StraightSlot Add();
    }

    /// <summary>
    /// Runtime-backed class for the Measurement3D coclass. Every member is extern, with
    /// InternalCall routing each call to the native object through the DispIds. These match
    /// IMeasurement3D one for one.
    /// </summary>
    [ComImport, Guid("57E3C411-F994-489F-B018-B1E5CA766CF7"), ClassInterface(ClassInterfaceType.None)]
    public class Measurement3DClass : IMeasurement3D, Measurement3D, IKompasAPIObject
    {
        /// <summary>
        /// Returns a ksMeasureResultEnum status. Each point getter below writes X, Y and Z through
        /// out parameters and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern Kompas6Constants3D.ksMeasureResultEnum Calculate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern bool GetMinPoint1(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool GetMinPoint2(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern bool GetMaxPoint1(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern bool GetMaxPoint2(out double X, out double Y, out double Z);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetNormalPoint1(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern bool GetNormalPoint2(out double X, out double Y, out double Z);
    }

    /// <summary>
    /// Runtime-backed class for the MultiSpline3D coclass. It also lists IKompasAPIObject and
    /// IModelObject, which IMultiSpline3D does not extend, so a cast to those interfaces succeeds
    /// on its instances.
    /// </summary>
    [ComImport, Guid("AAFA6238-8FC5-4A6F-AE8C-3A136BE98F83"), ClassInterface(ClassInterfaceType.None)]
    public class MultiSpline3DClass : IMultiSpline3D, MultiSpline3D, IKompasAPIObject, IModelObject
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        public virtual extern bool Update();
        /// <summary>
        /// Objects is a VARIANT, so a .NET array is marshaled as a SAFEARRAY. AddTangentObjects is
        /// a separate flag, and RemoveObjects below takes only the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern bool AddObjects([In, MarshalAs(UnmanagedType.Struct)] object Objects, [In] bool AddTangentObjects);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool RemoveObjects([In, MarshalAs(UnmanagedType.Struct)] object Objects);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern bool Destroy();
        /// <summary>
        /// Explicit implementation for IModelObject, so calls made through an IModelObject
        /// reference land here. Calls through IMultiSpline3D or the class itself reach the public
        /// Update with DispId 0x1f7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IModelObject.Update();
    }

    /// <summary>
    /// IPropertyControl and the marker interfaces below declare no members. They only give derived
    /// interfaces and classes a common type to cast to.
    /// </summary>
    [ComImport, TypeLibType(4288), Guid("D674BD30-6F5D-49E1-B571-63E03DD9CCFE")]
    public interface IPropertyControl
    {
    }

    [ComImport, TypeLibType(4288), Guid("3D798642-E47E-4204-ACC1-161C2E873287")]
    public interface IDrawingObject
    {
    }

    [ComImport, TypeLibType(4288), Guid("C9DD1C7F-1381-402B-89A4-A7FE091803EF")]
    public interface IDrawingObjects
    {
    }

    [ComImport, TypeLibType(4288), Guid("F8F1F021-81DE-4C49-BADC-ECB7D6A277DA")]
    public interface IKompasAPIObject
    {
    }

    /// <summary>
    /// Coclass interface of IStraightSlot, under its Guid.
    /// </summary>
    [ComImport, Guid("E995A24B-DDEE-4349-8E4D-F12137510A76")]
    public interface StraightSlot : IStraightSlot
    {
    }

    [ComImport, TypeLibType(4288), Guid("9F90C931-82C9-4902-9E11-81FA1BAA5E18")]
    public interface IMeasurement3D
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        Kompas6Constants3D.ksMeasureResultEnum Calculate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        bool GetMinPoint1(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        bool GetMinPoint2(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        bool GetMaxPoint1(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        bool GetMaxPoint2(out double X, out double Y, out double Z);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetNormalPoint1(out double X, out double Y, out double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        bool GetNormalPoint2(out double X, out double Y, out double Z);
    }

    /// <summary>
    /// Because of the CoClass attribute, the expression new Measurement3D() compiles to creating a
    /// Measurement3DClass, which the runtime instantiates by its ComImport Guid. StraightSlot has
    /// no such attribute, so it cannot be constructed this way.
    /// </summary>
    [ComImport, Guid("9F90C931-82C9-4902-9E11-81FA1BAA5E18"), CoClass(typeof(Measurement3DClass))]
    public interface Measurement3D : IMeasurement3D
    {
    }

    [ComImport, TypeLibType(4288), Guid("92028BC7-C389-4105-B8A8-9AEB6ABC682C")]
    public interface IMultiSpline3D
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        bool Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool AddObjects([In, MarshalAs(UnmanagedType.Struct)] object Objects, [In] bool AddTangentObjects);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool RemoveObjects([In, MarshalAs(UnmanagedType.Struct)] object Objects);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool Destroy();
    }

    /// <summary>
    /// Same CoClass pattern as Measurement3D: new MultiSpline3D() creates a MultiSpline3DClass.
    /// </summary>
    [ComImport, Guid("92028BC7-C389-4105-B8A8-9AEB6ABC682C"), CoClass(typeof(MultiSpline3DClass))]
    public interface MultiSpline3D : IMultiSpline3D
    {
    }

    /// <summary>
    /// Declares only Update. Its implementation in MultiSpline3DClass is the explicit one, kept
    /// apart from the public IMultiSpline3D.Update.
    /// </summary>
    [ComImport, TypeLibType(4288), Guid("11956F80-94C6-44FF-9748-F4F10700A6AB")]
    public interface IModelObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Update();
    }
}
