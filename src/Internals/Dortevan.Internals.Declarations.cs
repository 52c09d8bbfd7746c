/*
 * Gathers the delegates, enums and COM interfaces that the interop types of this namespace refer
 * to. Every delegate takes no parameters and returns void, so a handler attached to one receives
 * no event data. Several enums have no members, and others list only a few with fixed values. The
 * imported interfaces carry Guids and the dual and dispatchable type-library flags, so the native
 * objects can be reached both through the vtable and through IDispatch.
 */
using System;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // The handlers of RuntimemgrClass's own events, which its source interface does not list.
    public delegate void DRuntimemgrEvents_OnUploadSnapshotEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadSnapshotNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnEndDownloadImageNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnExtendedDownloadEventHandler();
    public delegate void DRuntimemgrEvents_OnStartDownloadImageNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadJobEventHandler();
    public delegate void DRuntimemgrEvents_OnEndDownloadImageEventHandler();
    public delegate void DRuntimemgrEvents_OnStartDownloadImageEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadImageNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnInspectionResultsEventHandler();
    public delegate void DRuntimemgrEvents_OnVideoTimeoutEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadResultDatumNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadImageEventHandler();
    public delegate void DRuntimemgrEvents_OnDownloadSetupEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadResultDatumEventHandler();
    public delegate void DRuntimemgrEvents_OnResultsUploadTimeoutEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadJobNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnStealFilterStateEventHandler();
    public delegate void DRuntimemgrEvents_OnServerConnectionEventHandler();
    public delegate void DRuntimemgrEvents_OnInspectionResultsNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadSnapshotStampNarrowEventHandler();
    public delegate void DRuntimemgrEvents_OnStealImageGrabEventHandler();
    public delegate void DRuntimemgrEvents_OnStealExtraInfoEventHandler();
    public delegate void DRuntimemgrEvents_OnUploadSnapshotStampEventHandler();
    public delegate void DRuntimemgrEvents_OnCallbackDatumEventHandler();
    public delegate void DRuntimemgrEvents_OnFilterResultsEventHandler();

    // Declarations that the interop files name and that stand nowhere else: their members are
    // the ones that a line of the code reads.
    public enum EAvpCAddOption
    {
        /// <summary>
        /// The values 0, 1 and 2 are written out, so the numbers passed to native code do not
        /// change if the members are reordered.
        /// </summary>
        e_avpCAdd = 0,
        e_avpCBefore = 1,
        e_avpCAfter = 2,
    }

    /// <summary>
    /// With no members, the only named value is the default 0, and any other value has to come from
    /// a cast.
    /// </summary>
    public enum EDisplayType
    {
    }

    public enum EFreezeMode
    {
    }

    public enum EPostCalibrate
    {
        /// <summary>
        /// Zero is also the default of an unset EPostCalibrate field, so such a field reads as
        /// CopyToAllViews.
        /// </summary>
        CopyToAllViews = 0,
    }

    public enum EPENSTYLE
    {
        /// <summary>
        /// As with EPostCalibrate, a default-initialized EPENSTYLE value equals SOLID.
        /// </summary>
        SOLID = 0,
    }

    public enum EDRAWTEXT
    {
    }

    public enum SNAPVIEW_LAYOUT_STYLES
    {
    }

    public enum SNAPVIEW_ZOOM_MODES
    {
    }

    public enum STVIconState
    {
    }

    public enum SOMITEMTYPE
    {
    }

    public enum SCHEMADERIVATIONMETHOD
    {
    }

    /// <summary>
    /// The short underlying type fixes the size of every value, and each member takes its number
    /// from the member of Constants_BorderStyleStock with the same name.
    /// </summary>
    public enum BorderStyleStock : short
    {
        gtBorderStyleStockNone = Constants_BorderStyleStock.gtBorderStyleStockNone,
        gtBorderStyleStockSingle = Constants_BorderStyleStock.gtBorderStyleStockSingle,
    }

    [ComImport, Guid("F7EE63F7-7123-50B0-924D-5BE70012FBEF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface MiHandle
    {
        /// <summary>
        /// DispId 1 is the dispatch identifier that late-bound callers use for Visible, both to
        /// read it and to set it.
        /// </summary>
        [DispId(1)]
        bool Visible
        {
            get;
            set;
        }
    }

    /// <summary>
    /// With no members declared, a reference of this type can only be stored, passed on or cast to
    /// another interface.
    /// </summary>
    [ComImport, Guid("2B4757EA-5461-5CAB-85F4-0968300BF74C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface MiHitTestResult
    {
    }

    [ComImport, Guid("4879B8F1-360D-533A-BD8A-7FB48B7E38BB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpBoardInfo
    {
    }

    [ComImport, Guid("A375758B-3384-5B36-A121-20E520BBBC87"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface VsDataEvent
    {
    }

    // The program control's event interface: its provider (Dortevan.cs) adds no events.
    [ComEventInterface(typeof(IAvpProgramControl), typeof(_IAvpProgramControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpProgramControlEvents_Event
    {
    }

    /// <summary>
    /// AvpSystem adds no members; it offers the members of IAvpSystem under its own Guid.
    /// </summary>
    [ComImport, Guid("252A0195-3BC5-11D4-B4C6-006033010100"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpSystem : IAvpSystem
    {
    }

    /// <summary>
    /// Like AvpSystem, it only renames IMiGraphic under a separate Guid.
    /// </summary>
    [ComImport, Guid("CBAD7E9B-D799-4E49-BC8E-CDDD2FAE9E55"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface MiGraphic : IMiGraphic
    {
    }

    [ComImport, Guid("F62CB302-59EC-492D-823F-012C97CD9C3E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface CResultInfo : _CResultInfo
    {
    }
}
