using System;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // Declarations that the interop files name and that stand nowhere else: their members are
    // the ones that a line of the code reads.
    public enum EAvpCAddOption
    {
        e_avpCAdd = 0,
        e_avpCBefore = 1,
        e_avpCAfter = 2,
    }

    public enum EDisplayType
    {
    }

    public enum EFreezeMode
    {
    }

    public enum EPostCalibrate
    {
        CopyToAllViews = 0,
    }

    public enum EPENSTYLE
    {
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

    public enum BorderStyleStock : short
    {
        gtBorderStyleStockNone = Constants_BorderStyleStock.gtBorderStyleStockNone,
        gtBorderStyleStockSingle = Constants_BorderStyleStock.gtBorderStyleStockSingle,
    }

    [ComImport, Guid("F7EE63F7-7123-50B0-924D-5BE70012FBEF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface MiHandle
    {
    }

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

    [ComImport, Guid("252A0195-3BC5-11D4-B4C6-006033010100"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpSystem : IAvpSystem
    {
    }

    [ComImport, Guid("CBAD7E9B-D799-4E49-BC8E-CDDD2FAE9E55"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface MiGraphic : IMiGraphic
    {
    }

    [ComImport, Guid("F62CB302-59EC-492D-823F-012C97CD9C3E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface CResultInfo : _CResultInfo
    {
    }
}
