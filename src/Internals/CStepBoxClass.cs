/*
 * Wraps a creatable COM dialog object for steps. InitDialog is given a parent step, DoInsertDialog
 * takes the selected step and returns an IStep, and ShowMiscTab is a boolean property.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan.Steps;

    [ComImport, Guid("4F2BF72D-033A-4E6E-906A-08A20E27809D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class CStepBoxClass : _CStepBox, CStepBox
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InitDialog([In, MarshalAs(UnmanagedType.Interface)] IStep stepParent);
        /// <summary>
        /// The where argument is optional and defaults to INSERT_INTO_AT_END when omitted; both
        /// arguments are passed in only, unlike the ref parameters elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep DoInsertDialog([In, MarshalAs(UnmanagedType.Interface)] IStep stepSelected, [In] StepInsertOption where = StepInsertOption.INSERT_INTO_AT_END);
        /// <summary>
        /// Shares its dispatch id with get_ShowMiscTab, which makes the pair one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        public virtual extern void set_ShowMiscTab([In, Out] ref bool p0);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ShowMiscTab();
    }
}
