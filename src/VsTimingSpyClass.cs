/*
 * Exposes a creatable COM class whose three methods are implemented outside the runtime. The
 * managed declarations only forward calls and arguments, selected by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan
{
    namespace Devices
    {
        /// <summary>
        /// ComImport with this Guid makes new VsTimingSpyClass() create the underlying COM object.
        /// </summary>
        [ComImport]
        [Guid("E4CAB5EF-CD27-4B9C-8AAD-2AC39FCA091A")]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ClassInterface(ClassInterfaceType.None)]
        public class VsTimingSpyClass : IVsTimingSpy, VsTimingSpy
        {
            /// <summary>
            /// Omitting Resolution passes the declared default.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            public virtual extern void Init([In][MarshalAs(UnmanagedType.BStr)] string InstanceName, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In] double Resolution = 0.00100000004749745);

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            public virtual extern void StartTiming();

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            public virtual extern void StopTiming();
        }

    }
}
