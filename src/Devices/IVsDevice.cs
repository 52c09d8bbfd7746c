/*
 * Declares the managed view of a COM device object so .NET code can call a native implementation
 * through its vtable, or late-bound through IDispatch by the DispIds. It extends IFileXferClient
 * and covers read-only identity properties, connect and control, inspection start and stop,
 * firmware flashing, network settings, job download and upload, namespace and parameter lookup,
 * and camera calibration. No member sets PreserveSig, so a failing HRESULT from the device is
 * thrown as an exception and each declared return type is the COM out value. Strings cross as
 * BSTRs and object results come back as runtime-callable wrappers.
 */
namespace Dortevan.Devices {
  using System;
  using System.Runtime.InteropServices;
  using Dortevan.Steps;
  
  
  /// <summary>
  /// ComImport with this GUID binds the interface to the existing COM type that GUID names. With no
  /// InterfaceType attribute the interface is treated as dual, so the members below must keep their
  /// declared order to match the native vtable; adding, removing or reordering one shifts every
  /// later slot. The TypeLibType value 4160 combines the Dual and Dispatchable type-library flags.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("FFAD7035-37A9-4163-ADE8-F196C4A586FA")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4160))]
  public interface IVsDevice : Dortevan.Devices.IFileXferClient {
    /// <summary>
    /// The five properties with DispIds 6 down to 2 have getters only, so none can be set through
    /// this interface. Their order here, not their DispIds, fixes their vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6)]
    tagDEVCLASS DeviceClass {
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(0x5)]
    int DigitizerModel {
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(0x4)]
    int NumChannels {
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(0x3)]
    string HardwareName {
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(0x2)]
    string Name {
      get;
    }
    
    /// <summary>
    /// TypeLibFunc 64 marks the method hidden in the type library, which hides it from browsers but
    /// still allows calls. All three arguments are input only, and info arrives as a BSTR that the
    /// marshaller turns into a managed string.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
    void XferProgress([System.Runtime.InteropServices.InAttribute()] int state, [System.Runtime.InteropServices.InAttribute()] int status, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string info);
    
    /// <summary>
    /// pUnk is marshalled as a bare IUnknown, so the receiver gets an untyped object wrapper and
    /// must cast it to whatever interface it needs.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
    void XferDone([System.Runtime.InteropServices.InAttribute()] int status, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string info);
    
    /// <summary>
    /// MarshalAs Interface on the return wraps the native object as a VsIOCaps wrapper, not as a
    /// copy of its data.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003000b)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    VsIOCaps QueryIOCaps();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030012)]
    void QueryNamespace();
    
    /// <summary>
    /// Key is sent as a BSTR and the match comes back as a VsNameNode wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030014)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    VsNameNode FindNameByKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030016)]
    void QueryParameters();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030017)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    VsParameter ParamById([System.Runtime.InteropServices.InAttribute()] int idParam);
    
    /// <summary>
    /// COM interop marshals a bool return as a VARIANT_BOOL by default. A false result is the
    /// device's answer, while a failing HRESULT throws instead of returning false.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030018)]
    bool Connect();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030019)]
    void Disconnect();
    
    /// <summary>
    /// Command and reply both cross as BSTRs, so the marshaller allocates and frees the native
    /// strings on each call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003001b)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string DoCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCmd);
    
    /// <summary>
    /// Both arguments are optional. A C# caller that omits them gets the declared defaults:
    /// StartInspection() sends (-1, 0) and StartInspection(2) sends (2, 0).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003001c)]
    void StartInspection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int nInsp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int nCycles);
    
    /// <summary>
    /// nInsp defaults to -1, the same default that StartInspection and IsInspectionRunning use.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003001d)]
    void StopInspection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int nInsp);
    
    /// <summary>
    /// Unlike StartInspection and StopInspection, nInsp has no default here, so every caller must
    /// pass a value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003001e)]
    void ResetCounters([System.Runtime.InteropServices.InAttribute()] int nInsp);
    
    /// <summary>
    /// strBinary crosses as a BSTR. The int bReboot defaults to 1 when omitted, so
    /// FlashCamera(path) sends (path, 1).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003001f)]
    int FlashCamera([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBinary, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int bReboot);
    
    /// <summary>
    /// Returns a plain int, so callers have to read its value themselves.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030020)]
    int FlashIsComplete();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030021)]
    int FlashStatus();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030022)]
    int SetDeviceIPParams([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewIP, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("0.0.0.0")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewGateway, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
    
    /// <summary>
    /// bUseDHCP is an int, not a bool. The credentials default to empty strings when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030023)]
    int SetDeviceUseDHCP([System.Runtime.InteropServices.InAttribute()] int bUseDHCP, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
    
    /// <summary>
    /// Both credentials are optional and default to empty strings, so ResetDevice() sends ("", "").
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030024)]
    int ResetDevice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030028)]
    int ChangeUserIDandPassword([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNewUserID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNewPassword);
    
    /// <summary>
    /// objVS is passed as a native interface pointer. bAsync defaults to 1 when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030029)]
    int Download([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.VisionSystemStep objVS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int bAsync);
    
    /// <summary>
    /// Takes a file name as a BSTR instead of a step object. bAsync defaults to 1, as in Download.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003002a)]
    int DownloadAVP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int bAsync);
    
    /// <summary>
    /// pJob goes in, and objVS comes back through an out parameter as a new VisionSystemStep
    /// wrapper. The int return is separate from that object. bAsync defaults to 1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003002b)]
    int Upload([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.JobStep pJob, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Dortevan.Steps.VisionSystemStep objVS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int bAsync);
    
    /// <summary>
    /// Returns a tagXFERSTATUS enum value. sleep_ms defaults to 0 when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003002c)]
    Dortevan.Devices.tagXFERSTATUS CheckXferStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int sleep_ms);
    
    /// <summary>
    /// Both credentials cross as BSTRs. The password parameter carries no InAttribute but is still
    /// passed by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003002d)]
    bool TakeControl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPWD);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x6003002f)]
    void ReleaseControl();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030030)]
    bool ReconnectProgramController();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030031)]
    bool DisconnectProgramController();
    
    /// <summary>
    /// nInsp defaults to -1, matching StartInspection, so IsInspectionRunning() sends -1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003003c)]
    bool IsInspectionRunning([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int nInsp);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x6003004a)]
    void FunctionStart([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fnName);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x6003004b)]
    void FunctionComplete();
    
    /// <summary>
    /// Takes a tagDEVOP enum and returns an int, the same type DevOpEnd accepts as its Cookie
    /// argument.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003004e)]
    int DevOpBegin([System.Runtime.InteropServices.InAttribute()] Dortevan.Devices.tagDEVOP opCode);
    
    /// <summary>
    /// ResultCode defaults to 0 when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003004f)]
    void DevOpEnd([System.Runtime.InteropServices.InAttribute()] int Cookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int ResultCode);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030050)]
    Dortevan.Devices.tagDEVOP DevOpGet();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030051)]
    void DevOpCancel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int CancelCode);
    
    /// <summary>
    /// Sets a tagDEV_PMODE mode and reports the outcome as a bool. ProtectedModeGet returns the
    /// same enum type.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030052)]
    bool ProtectedModeSet([System.Runtime.InteropServices.InAttribute()] Dortevan.Devices.tagDEV_PMODE mode);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030053)]
    bool ProtectedModeUnset();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030054)]
    Dortevan.Devices.tagDEV_PMODE ProtectedModeGet();
    
    /// <summary>
    /// From here on the DispIds are small values, while the earlier members use 0x6003xxxx. DispIds
    /// only route late-bound calls; vtable slots still follow declaration order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    void SetFileInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VsFileInfo objInfo);
    
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    VsFileInfo QueryFileInfo();
    
    /// <summary>
    /// The method returns void, so the result comes back only through the out parameter objBufDm,
    /// as a BufferDm wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    void GetDeviceBufferDm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Dortevan.Steps.BufferDm objBufDm);
    
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    VsNameNodeCollection ListInspections();
    
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    VsNameNodeCollection ListSnapshots([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VsNameNode nnInsp);
    
    /// <summary>
    /// nnRoot is optional but declares no default value, while ProgID defaults to an empty string.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    VsNameNodeCollection ListTaggedForUpload([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VsNameNode nnRoot, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProgID);
    
    /// <summary>
    /// slotIdIn defaults to 1 when omitted, so SaveCurrentJobToFlash() sends 1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x0c)]
    bool SaveCurrentJobToFlash([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int slotIdIn);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x0d)]
    bool OKToConnect();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x18)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Dortevan.Devices.VsChannelInfo GetChannelInfo([System.Runtime.InteropServices.InAttribute()] int ChannelIndex);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x1a)]
    void ClearNamespace();
    
    /// <summary>
    /// Five ints are returned through out parameters in the order gain, exposure, focus, focus
    /// minimum, focus maximum. If the call throws, none of them is assigned.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003006a)]
    bool QueryAutoCal(out int pGain, out int pExp, out int pFocus, out int pFocusMin, out int pFocusMax);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x6003006b)]
    bool AutoCalInfo(out int pGain, out int pExp, out int pFocus, out int pFocusMin, out int pFocusMax);
    
    /// <summary>
    /// Gain, exposure and focus are ref parameters with both In and Out, so the caller's values are
    /// sent and then overwritten with the device's values. C# requires them to be initialised
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003006c)]
    bool AutoCal([System.Runtime.InteropServices.InAttribute()] Dortevan.Devices.tagAUTOCALOP calMethod, [System.Runtime.InteropServices.InAttribute()] int sensorMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pGain, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pExp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pFocus);
    
    /// <summary>
    /// The gains come back in red, blue, green order, not RGB order, after the support flag.
    /// Callers must bind their out variables in that order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003006d)]
    bool QueryWhiteBal(out int pWbalSup, out int pRedGain, out int pBlueGain, out int pGreenGain);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x6003006e)]
    bool WhiteBalInfo(out int pWbalSup, out int pRedGain, out int pBlueGain, out int pGreenGain);
    
    /// <summary>
    /// The three out gains use the same red, blue, green order as QueryWhiteBal.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x6003006f)]
    bool WhiteBal(out int pRedGain, out int pBlueGain, out int pGreenGain);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x60030070)]
    bool RestoreWhiteBal(out int pRedGain, out int pBlueGain, out int pGreenGain);
    
    /// <summary>
    /// Six ints come back as two groups of three: an available, fragment and contiguous value for
    /// the general pool, then the same three for the co pool.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x60030071)]
    bool QueryMemStats(out int pGenAvail, out int pGenFrags, out int pGenContig, out int pCoAvail, out int pCoFrags, out int pCoContig);
    
    /// <summary>
    /// Hidden in the type library like XferProgress. It takes five BSTR fields and an int status in
    /// one call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x1b)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
    void SetSettingsSector([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newHeader, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newMAC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newCustFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newHwFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newMfgFile, [System.Runtime.InteropServices.InAttribute()] int newStatus);
    
    /// <summary>
    /// Returns the same six fields as SetSettingsSector, in the same order, through out parameters,
    /// with the strings marshalled from BSTRs.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x1c)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
    void GetSettingsSector([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pHeader, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pMAC, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pCustFile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pHwFile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pMfgFile, out int pStatus);
    
    /// <summary>
    /// Reports its result as a bool, marshalled as a VARIANT_BOOL.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x1e)]
    bool DeleteAvp();
    
    [System.Runtime.InteropServices.DispIdAttribute(0x21)]
    void CleanupDownloadedAVP();
  }
}
