/*
 * Declares the managed form of a COM dispatch interface, through which .NET code calls an external
 * COM object to acquire and open images, select inspections, snapshots, items and steps, train,
 * run tryouts, adjust the view and step through a wizard. Every call is late-bound through
 * IDispatch, so the runtime finds each member by its DispId and not by its place in the
 * declaration. None of the members has a managed body: the interop layer forwards each call and
 * converts arguments and results between CLR types and COM variants.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid gives the interface its COM identity, and InterfaceIsIDispatch means the object is
    /// reached only through IDispatch::Invoke. FHidden asks type-library browsers not to list the
    /// type, and FDispatchable marks it as callable through dispatch. Changing the Guid or the
    /// interface type stops the binding to the registered object.
    /// </summary>
    [ComImport, Guid("48DA0327-02AD-11D1-AA2E-0020AF63DBFE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DSetupmgr
    {
        /// <summary>
        /// DispId, not declaration order, picks the member on the COM side, so members may be
        /// reordered here but the numbers must stay as they are. The bool result travels as a COM
        /// boolean and is converted to a CLR bool by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        bool Acquire(bool bSync, int syncTimeout);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        bool AddSampleCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        bool AddSampleItem(int ItemNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(71)]
        void AcquireStop();
        /// <summary>
        /// The negative DispId falls in the range COM reserves for stock members, unlike the
        /// positive numbers used by the rest of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        bool ClearModelCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        bool ClearModelItem(int ItemNumber);
        /// <summary>
        /// hStep is a plain int handle, the same kind of value TrainShape takes and that several
        /// _DSetupmgrEvents notifications carry. userMode crosses as a 16-bit short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
        bool Edit(int hStep, short userMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
        int GetCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        int GetCurrentItemInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
        int GetCurrentStep();
        /// <summary>
        /// UnmanagedType.Struct marshals the object parameter as a VARIANT, so any CLR value the
        /// interop layer can wrap in a variant may be passed. The same rule applies to
        /// GetItemNames, RetrieveAndSavePartImages and SelectStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
        int GetCurrentStepName([MarshalAs(UnmanagedType.Struct)] object vName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
        int GetItem(int ItemNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
        int GetItemInfo(int ItemNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
        int GetItemNames([MarshalAs(UnmanagedType.Struct)] object vaNames);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        int GetNumInspections();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        int GetNumItems();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        int GetNumSnapshots();
        /// <summary>
        /// GetTryoutFlags returns a plain int while SetTryoutFlags takes ETryoutFlags, so code that
        /// compares the value read with the value written has to cast between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
        int GetTryoutFlags();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
        void ImageTackCurrent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
        void ImageUntackCurrent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        bool LiveVideo(bool bStartLive);
        /// <summary>
        /// The file name crosses as a BSTR, so a null string reaches the COM side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(69)]
        void OpenImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Each CurrentItem and Item pair here differs only in whether the target item is given by
        /// number; which item the no-argument form acts on is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        bool PassThisPartCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
        bool PassThisPartItem(int ItemNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        bool FailThisPartCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
        bool FailThisPartItem(int ItemNumber);
        /// <summary>
        /// Both coordinates are passed by reference as 16-bit values, so the COM side can write
        /// results back into the caller's variables. Values outside -32768 to 32767 cannot be
        /// represented. PixelCtrlToBuf follows the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
        void PixelBufToCtrl(ref short xPixel, ref short yPixel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
        void PixelCtrlToBuf(ref short xPixel, ref short yPixel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        void RefreshDatums();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
        void RefreshStepList();
        /// <summary>
        /// bAcquire is passed straight through as a COM boolean; nothing comes back from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
        void Regenerate(bool bAcquire);
        /// <summary>
        /// baseNum crosses as a 32-bit int and path as a VARIANT. The int result is returned as is,
        /// with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        int RetrieveAndSavePartImages(int baseNum, [MarshalAs(UnmanagedType.Struct)] object path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        void SaveCurrentImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        bool SelectInspection(int InspectionNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        bool SelectItem(int ItemNumber);
        /// <summary>
        /// Unlike Edit and TrainShape, which take hStep as an int, SelectStep takes its step
        /// argument as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
        int SelectStep([MarshalAs(UnmanagedType.Struct)] object hStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        bool SelectSnapshot(int SnapshotNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
        void SetPrecision(int PixDecimalPlaces, int WorldDecimalPlaces);
        /// <summary>
        /// The enum argument is marshaled as its underlying integer value, so any combination of
        /// flags the enum allows reaches the COM side unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
        bool SetTryoutFlags(ETryoutFlags TryoutFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
        bool SetTryoutIterations(int TryoutIterations);
        /// <summary>
        /// x and y cross as 32-bit ints, unlike the 16-bit coordinates of the pixel conversion
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
        int ScrollTo(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        bool TrainCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
        bool TrainCurrentShape();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
        bool TrainItem(int ItemNumber);
        /// <summary>
        /// TrainShape takes the step as an int handle, while TrainCurrentShape takes nothing and
        /// leaves the choice of shape to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
        bool TrainShape(int hStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
        bool TryoutContinue();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
        bool TryoutKillWaitForTrigger();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
        bool TryoutPause();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        bool TryoutStart();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
        bool TryoutStop();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
        bool TryoutCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
        bool UndoAddSampleCurrentItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
        bool UndoAddSampleItem(int ItemNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
        void RefreshView();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
        int ZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
        int ZoomOut();
        /// <summary>
        /// Both parts of the scale are 16-bit shorts, so each must fit in -32768 to 32767 before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
        int ZoomTo(short scaleNum, short scaleDenom);
        /// <summary>
        /// Optional with DefaultParameterValue(true) lets C# callers leave out bForceExit, and true
        /// is then passed. The default is stored in metadata and copied into calling code, so
        /// changing it reaches callers only when they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
        bool WizardFinish([Optional, DefaultParameterValue(true)] bool bForceExit);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
        bool NextItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
        bool PrevItem();
        /// <summary>
        /// DispIds 55 to 58 cover WizardStart, NextItem, PrevItem and WizardFinish. Their order in
        /// this declaration does not follow those numbers, which has no effect on dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
        bool WizardStart();
    }
}
