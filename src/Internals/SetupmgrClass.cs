/*
 * Declares a creatable COM control class whose managed side is only extern stubs: every member is
 * an InternalCall, so the runtime forwards each call to the COM object and no managed body runs.
 * The methods form groups for live video, inspection and snapshot selection, item training and
 * sampling, tryout runs, a wizard, and image viewing. Many item operations come in pairs, one
 * taking an ItemNumber and one taking none; the parameterless form acts on whatever the COM object
 * holds as current, the state that SelectItem, NextItem and PrevItem work on. Events are surfaced
 * through the _DSetupmgrEvents_Event interface.
 */
namespace Dortevan.Internals {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes new SetupmgrClass() create the registered COM class rather
    /// than a managed object. ClassInterfaceType.None means no class interface is generated, so
    /// members are reached through the implemented interfaces. ComSourceInterfaces takes a
    /// null-separated list of event source interface names, which is why the single name ends in
    /// \0.
    /// </summary>
    [ComImport()]
    [Guid("977C7146-FD15-11D0-AA2E-0020AF63DBFE")]
    [TypeLibType(((TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)))]
    [ComSourceInterfaces("Dortevan.Internals._DSetupmgrEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SetupmgrClass : _DSetupmgr, Setupmgr, _DSetupmgrEvents_Event {
        
        /// <summary>
        /// PreserveSig on every member in this class keeps the signature exactly as declared, with
        /// no HRESULT-to-return-value rewriting. This is unlike the SkinClass members, which lack
        /// it. The returned bool or int is therefore the only result the caller gets back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool LiveVideo(bool bStartLive);
        
        /// <summary>
        /// The number goes to the COM object unchanged, with no range check on the managed side, so
        /// callers must check the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern bool SelectInspection(int InspectionNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern bool SelectSnapshot(int SnapshotNumber);
        
        /// <summary>
        /// Each count is a separate COM call answered by the object's current state, so a stored
        /// count can go stale once selections or the setup change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int GetNumInspections();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int GetNumSnapshots();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int GetNumItems();
        
        /// <summary>
        /// SelectItem sets the item that GetCurrentItem, GetCurrentItemInfo and every CurrentItem
        /// method below act on, so it must run before them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern bool SelectItem(int ItemNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int GetCurrentItem();
        
        /// <summary>
        /// Returns a plain int whose meaning is defined by the COM object; GetCurrentItemInfo gives
        /// the same kind of value for the selected item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int GetItemInfo(int ItemNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int GetCurrentItemInfo();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern bool TryoutCurrentItem();
        
        /// <summary>
        /// TrainItem and TrainCurrentItem differ only in how the item is chosen; the same pairing
        /// holds for AddSample, ClearModel, PassThisPart, FailThisPart and UndoAddSample below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern bool TrainItem(int ItemNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern bool TrainCurrentItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern bool AddSampleCurrentItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern bool AddSampleItem(int ItemNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern bool ClearModelCurrentItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern bool ClearModelItem(int ItemNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern bool PassThisPartCurrentItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern bool PassThisPartItem(int ItemNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern bool FailThisPartCurrentItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern bool FailThisPartItem(int ItemNumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern bool UndoAddSampleCurrentItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern bool UndoAddSampleItem(int ItemNumber);
        
        /// <summary>
        /// The setter takes ETryoutFlags but GetTryoutFlags returns int, so a read-back value has
        /// to be cast to ETryoutFlags before it can be compared with what was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern bool SetTryoutFlags(ETryoutFlags TryoutFlags);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int GetTryoutFlags();
        
        /// <summary>
        /// The count is passed as a plain int with no managed-side check for zero or negative
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern bool SetTryoutIterations(int TryoutIterations);
        
        /// <summary>
        /// TryoutStart, TryoutStop, TryoutPause and TryoutContinue each return a bool from the COM
        /// object, so a refused call shows up only as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern bool TryoutStart();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern bool TryoutStop();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern bool TryoutPause();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern bool TryoutContinue();
        
        /// <summary>
        /// userMode is a 16-bit Int16, so a wider value must fit in -32768 to 32767 before it is
        /// cast in, or it wraps. hStep here is an int, while SelectStep takes it as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern bool Edit(int hStep, System.Int16 userMode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern bool WizardStart();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern bool NextItem();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern bool PrevItem();
        
        /// <summary>
        /// A C# caller that leaves out bForceExit passes true, because the default is compiled into
        /// the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern bool WizardFinish(bool bForceExit = true);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern int GetCurrentStep();
        
        /// <summary>
        /// The path is wrapped as a VARIANT by value, so any object type is accepted at compile
        /// time and only the COM side decides what it can use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern int RetrieveAndSavePartImages(int baseNum, [MarshalAs(UnmanagedType.Struct)] object path);
        
        /// <summary>
        /// vName goes in by value, so the call cannot reassign the caller's variable; GetItemNames
        /// below passes vaNames the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern int GetCurrentStepName([MarshalAs(UnmanagedType.Struct)] object vName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int GetItemNames([MarshalAs(UnmanagedType.Struct)] object vaNames);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern int ZoomIn();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern int ZoomOut();
        
        /// <summary>
        /// Both scale values are Int16, limiting each to 32767, unlike ScrollTo which takes int
        /// coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern int ZoomTo(System.Int16 scaleNum, System.Int16 scaleDenom);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern int ScrollTo(int x, int y);
        
        /// <summary>
        /// Unlike Edit and TrainShape, this takes hStep as a VARIANT, so an int handle is boxed
        /// into a VARIANT before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int SelectStep([MarshalAs(UnmanagedType.Struct)] object hStep);
        
        /// <summary>
        /// Void members such as this and the image and view calls below return nothing, so with
        /// PreserveSig the caller gets no report of their outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void Regenerate(bool bAcquire);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void OpenImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void SaveCurrentImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern void AcquireStop();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void RefreshView();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern bool TrainCurrentShape();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern bool TrainShape(int hStep);
        
        /// <summary>
        /// Both coordinates are converted in place through ref, overwriting the caller's values.
        /// Each is Int16, so positions are limited to -32768 to 32767. PixelBufToCtrl works the
        /// same way in the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void PixelCtrlToBuf(ref System.Int16 xPixel, ref System.Int16 yPixel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void PixelBufToCtrl(ref System.Int16 xPixel, ref System.Int16 yPixel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void ImageTackCurrent();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void ImageUntackCurrent();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void SetPrecision(int PixDecimalPlaces, int WorldDecimalPlaces);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void RefreshDatums();
        
        /// <summary>
        /// Its DispId 23 sits below the run of 24 to 83 around it, so dispatch ids cannot be
        /// inferred from where a member is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool Acquire(bool bSync, int syncTimeout);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern bool TryoutKillWaitForTrigger();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void RefreshStepList();
        
        /// <summary>
        /// Returns an int rather than an object, so whatever the COM side hands back for an item
        /// arrives as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern int GetItem(int ItemNumber);
        
        /// <summary>
        /// DispId -552 is the standard dispatch id for an About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
