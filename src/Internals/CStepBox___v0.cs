/*
 * Declares a hidden COM interface with the same members and dispatch ids as CStepBoxClass, so a
 * CStepBox object can be called through this interface identity.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Steps;

    /// <summary>
    /// With no InterfaceType attribute the interface is treated as dual, so the member order here
    /// must match the COM vtable; reordering or inserting members would call the wrong slots.
    /// </summary>
    [ComImport, Guid("9359B7BC-738E-4FF5-802A-87AB7031786A"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CStepBox___v0
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object InitDialog([In, MarshalAs(UnmanagedType.Interface)] IStep stepParent);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep DoInsertDialog([In, MarshalAs(UnmanagedType.Interface)] IStep stepSelected, [In] StepInsertOption where = StepInsertOption.INSERT_INTO_AT_END);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        void set_ShowMiscTab([In, Out] ref bool p0);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_ShowMiscTab();
    }
}
