/*
 * Wraps a creatable COM object that caches steps on demand. It raises events declared by the
 * __CStepBoxCache source interface, and .NET handlers attach to them through
 * __CStepBoxCache_Event.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), Guid("86403665-A361-4F08-8FB5-90336EFCED0B"), ComSourceInterfaces("Dortevan.Internals.__CStepBoxCache\0"), ClassInterface(ClassInterfaceType.None)]
    public class CStepBoxCacheClass : _CStepBoxCache, CStepBoxCache, __CStepBoxCache_Event
    {
        /// <summary>
        /// The setter and getter share one dispatch id, so together they form the
        /// SendProgressEvents property; the setter takes its value by reference.
        /// </summary>
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_SendProgressEvents([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010), SpecialName]
        public virtual extern bool get_SendProgressEvents();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CacheStepsIfNecessary();
    }
}
