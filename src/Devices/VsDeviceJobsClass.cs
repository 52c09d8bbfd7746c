using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [Guid("FE928A75-5983-4503-AE53-B827C641B499"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsDeviceJobsClass : IVsDeviceJobs, VsDeviceJobs {
        /// <summary>
        /// Marked Optional with DefaultParameterValue(1), so a caller that omits verbose passes 1
        /// to the COM method.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshInfo([In, Optional, DefaultParameterValue(1)] int verbose);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetJobCurrent();

        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetJobBoot();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int JobDelete([In] int slotIdIn);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int JobDeleteAll();

        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int JobLoad([In] int slotIdIn, [In] int startAll);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int JobSave([In] int slotIdIn);

        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetJobBoot([In] int slotIdIn);

    }

}
