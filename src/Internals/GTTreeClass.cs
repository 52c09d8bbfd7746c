/*
 * Wraps a licensed, creatable COM tree control whose extern members forward every call to the
 * control. The control raises events through the _DGTTreeEvents source interface, which .NET code
 * subscribes to through _DGTTreeEvents_Event. LevelDefs, ListImages and SelNodes are indexed
 * properties exposed as get_ and set_ pairs that share one DispId each. Refresh, DoClick and
 * AboutBox use the stock control DispIds.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FLicensed means the COM class factory may demand a license key at creation. The
    /// ComSourceInterfaces string is a null-terminated list of event interface names.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Dortevan.Internals._DGTTreeEvents\0"), Guid("3294EE25-3C6C-11D0-BADF-00201802BB87")]
    public class GTTreeClass : _DGTTree, GTTree, _DGTTreeEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_LevelDefs([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x3d)]
        public virtual extern void set_LevelDefs([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_ListImages([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e), SpecialName]
        public virtual extern void set_ListImages([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
        /// <summary>
        /// Unlike LevelDefs and ListImages, SelNodes takes and returns plain ints rather than
        /// VARIANT and IDispatch values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f), SpecialName]
        public virtual extern int get_SelNodes(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x3f)]
        public virtual extern void set_SelNodes(int Index, int p1);
        /// <summary>
        /// -550, -551 and -552 are the standard COM ids for Refresh, DoClick and AboutBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-550)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-551)]
        public virtual extern void DoClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern short HitTest(float X, float Y);
        /// <summary>
        /// Node and SubItem are in/out IDispatch references, so the control can write back the
        /// objects found at X and Y while the short return carries the hit result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern short HitTestNode(float X, float Y, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Node, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object SubItem);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
