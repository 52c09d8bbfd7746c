/*
 * Wraps a creatable COM timer with an Interval property and an Item property. It raises events
 * declared by the __CTimer source interface, which .NET handlers reach through __CTimer_Event.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("71A27034-C7D8-11D2-BEF8-525400DFB47A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Dortevan.Internals.__CTimer\0")]
    public class CTimerClass : _CTimer, CTimer, __CTimer_Event
    {
        /// <summary>
        /// get_Item, let_Item and set_Item share one dispatch id, so all three are accessors of the
        /// same Item property; by COM convention let assigns a value and set assigns an object
        /// reference.
        /// </summary>
        [DispId(0x40030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Item();
        [DispId(0x40030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void let_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002), SpecialName]
        public virtual extern void set_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Item);
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_Interval();
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Interval([In, Out] ref int p0);
        /// <summary>
        /// Marked hidden in the type library, so object browsers do not list it, though it can
        /// still be called.
        /// </summary>
        [DispId(0x60030003), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PulseTimer();
    }
}
