using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("3294EE26-3C6C-11D0-BADF-00201802BB87")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DGTComboTree
    {
        /// <summary>
        /// Type: ILevelDefs
        /// </summary>
        [SpecialName]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_LevelDefs([MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Index);
        /// <summary>
        /// Type: ILevelDefs
        /// </summary>
        [SpecialName]
        [DispId(64)]
        void set_LevelDefs([MarshalAs(UnmanagedType.Struct)] [In] object Index, [MarshalAs(UnmanagedType.IDispatch)] [In] object p1);
        /// <summary>
        /// Type: IListImages
        /// </summary>
        [SpecialName]
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ListImages([MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Index);
        /// <summary>
        /// Type: IListImages
        /// </summary>
        [SpecialName]
        [DispId(65)]
        void set_ListImages([MarshalAs(UnmanagedType.Struct)] [In] object Index, [MarshalAs(UnmanagedType.IDispatch)] [In] object p1);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(-550)]
        void Refresh();
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(-551)]
        void DoClick();
        /// <summary>
        /// Function
        /// </summary>
        /// <param name="X">Single</param>
        /// <param name="Y">Single</param>
        /// <returns>Short</returns>
        [DispId(61)]
        short HitTest(float X, float Y);
        /// <summary>
        /// Function
        /// </summary>
        /// <param name="X">Single</param>
        /// <param name="Y">Single</param>
        /// <param name="Node">Variant</param>
        /// <param name="SubItem">Variant</param>
        /// <returns>Short</returns>
        [DispId(62)]
        short HitTestNode(float X, float Y, [MarshalAs(UnmanagedType.IDispatch)] ref object Node, [MarshalAs(UnmanagedType.IDispatch)] ref object SubItem);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
