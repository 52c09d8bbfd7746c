/*
 * Declares three creatable COM classes: a device and two collections. Constructing one with new
 * makes the runtime create the COM object registered under the class's Guid. Every extern member
 * then forwards to that object, using the marshaling its attributes name, and no managed code or
 * state lives in these classes. The device class also names _IVsDeviceEvents as its event source.
 * The two collection classes share the five-member enumerator, Add, Remove, Clear and Insert shape
 * of the collection interfaces. Failing HRESULTs from the COM side surface as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {
    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of source interface names, and the trailing
    /// \0 ends a list that holds one entry. ClassInterface None means no extra class interface is
    /// generated, so the object is reached only through the interfaces it implements.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dortevan.Devices._IVsDeviceEvents\0")]
    [Guid("DD7DE080-8A61-4D1D-B98D-834E9E36717E")]
    public class VsDeviceClass : IVsDevice, VsDevice, _IVsDeviceEvents_Event {
        /// <summary>
        /// The properties at DispIds 2 to 6 are read-only: each has only an extern getter, so .NET
        /// code can read them but not change them.
        /// </summary>
        [DispId(0x4)]
        public virtual extern int NumChannels {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x2)]
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x3)]
        public virtual extern string HardwareName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x5)]
        public virtual extern int DigitizerModel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The tagDEVCLASS enum crosses the boundary as its underlying integer.
        /// </summary>
        [DispId(0x6)]
        public virtual extern tagDEVCLASS DeviceClass {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 1610743808 is 0x60020000. This method and XferDone (0x60020001) form one DispId block,
        /// and the methods that follow start another at 0x60030000 (1610809344). FHidden keeps both
        /// out of member listings but does not stop them being called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void XferProgress([In] int state, [In] int status, [In] [MarshalAs(UnmanagedType.BStr)] string info);

        /// <summary>
        /// pUnk is marshaled as a bare IUnknown, so any COM object, or null, can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743809)]
        public virtual extern void XferDone([In] int status, [In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk, [In] [MarshalAs(UnmanagedType.BStr)] string info);

        /// <summary>
        /// 1610809355 is 0x6003000B, eleven past the block start. The block has gaps:
        /// QueryNamespace is 0x60030012 and FindNameByKey is 0x60030014, skipping 0x60030013.
        /// DispIds therefore cannot be inferred from declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsIOCaps QueryIOCaps();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern void QueryNamespace();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNode FindNameByKey([In] [MarshalAs(UnmanagedType.BStr)] string Key);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern void QueryParameters();

        /// <summary>
        /// idParam is a plain int. The parameter comes back as an interface pointer, or null if the
        /// COM object returns none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsParameter ParamById([In] int idParam);

        /// <summary>
        /// Returns a bool, marshaled as a VARIANT_BOOL by default, whereas IVsConduit.Connect
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        public virtual extern bool Connect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        public virtual extern void Disconnect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DoCommand([In] [MarshalAs(UnmanagedType.BStr)] string bstrCmd);

        /// <summary>
        /// nInsp defaults to -1 and nCycles to 0, matching the conduit's StartInspection. The
        /// defaults are copied into calls that omit them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        public virtual extern void StartInspection([In] int nInsp = -1, [In] int nCycles = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        public virtual extern void StopInspection([In] int nInsp = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        public virtual extern void ResetCounters([In] int nInsp);

        /// <summary>
        /// bReboot is an int used as a flag and defaults to 1, and strBinary crosses as a BSTR. The
        /// int result, like those of FlashIsComplete and FlashStatus, is passed back unchanged from
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809375)]
        public virtual extern int FlashCamera([In] [MarshalAs(UnmanagedType.BStr)] string strBinary, [In] int bReboot = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        public virtual extern int FlashIsComplete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809377)]
        public virtual extern int FlashStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)]
        public virtual extern int SetDeviceIPParams([In] [MarshalAs(UnmanagedType.BStr)] string bstrNewName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNewIP, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNewMask, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNewGateway = "0.0.0.0", [In] [MarshalAs(UnmanagedType.BStr)] string bstrUser = "", [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword = "");

        /// <summary>
        /// bUseDHCP is an int, not a bool, so whatever integer the caller passes reaches the COM
        /// object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)]
        public virtual extern int SetDeviceUseDHCP([In] int bUseDHCP, [In] [MarshalAs(UnmanagedType.BStr)] string bstrUser = "", [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809380)]
        public virtual extern int ResetDevice([In] [MarshalAs(UnmanagedType.BStr)] string bstrUser = "", [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        public virtual extern int ChangeUserIDandPassword([In] [MarshalAs(UnmanagedType.BStr)] string strNewUserID, [In] [MarshalAs(UnmanagedType.BStr)] string strNewPassword);

        /// <summary>
        /// bAsync defaults to 1 here, as it does in DownloadAVP and Upload. objVS is passed as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        public virtual extern int Download([In] [MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.VisionSystemStep objVS, [In] int bAsync = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        public virtual extern int DownloadAVP([In] [MarshalAs(UnmanagedType.BStr)] string filename, [In] int bAsync = 1);

        /// <summary>
        /// objVS is an out interface: the COM side supplies the VisionSystemStep, and the caller
        /// reads it after the call alongside the int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809387)]
        public virtual extern int Upload([In] [MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.JobStep pJob, [MarshalAs(UnmanagedType.Interface)] out Dortevan.Steps.VisionSystemStep objVS, [In] int bAsync = 1);

        /// <summary>
        /// sleep_ms defaults to 0. The returned tagXFERSTATUS enum is marshaled as its underlying
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809388)]
        public virtual extern tagXFERSTATUS CheckXferStatus([In] int sleep_ms = 0);

        /// <summary>
        /// Both credentials cross as BSTRs. Only bstrUID carries [In], but a by-value string is
        /// marshaled in only either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809389)]
        public virtual extern bool TakeControl([In] [MarshalAs(UnmanagedType.BStr)] string bstrUID, [MarshalAs(UnmanagedType.BStr)] string bstrPWD);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809391)]
        public virtual extern void ReleaseControl();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809392)]
        public virtual extern bool ReconnectProgramController();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809393)]
        public virtual extern bool DisconnectProgramController();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809404)]
        public virtual extern bool IsInspectionRunning([In] int nInsp = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809418)]
        public virtual extern void FunctionStart([In] [MarshalAs(UnmanagedType.BStr)] string fnName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809419)]
        public virtual extern void FunctionComplete();

        /// <summary>
        /// tagDEVOP crosses as its underlying integer. DevOpGet returns the same enum type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809422)]
        public virtual extern int DevOpBegin([In] tagDEVOP opCode);

        /// <summary>
        /// ResultCode defaults to 0, as does CancelCode in DevOpCancel below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809423)]
        public virtual extern void DevOpEnd([In] int Cookie, [In] int ResultCode = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809424)]
        public virtual extern tagDEVOP DevOpGet();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        public virtual extern void DevOpCancel([In] int CancelCode = 0);

        /// <summary>
        /// The mode goes in as a tagDEV_PMODE and is read back through ProtectedModeGet.
        /// ProtectedModeUnset takes no mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809426)]
        public virtual extern bool ProtectedModeSet([In] tagDEV_PMODE mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809427)]
        public virtual extern bool ProtectedModeUnset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809428)]
        public virtual extern tagDEV_PMODE ProtectedModeGet();

        /// <summary>
        /// From here on, the small DispIds (1, 3, 4, 7, 8, 9, 12, 13, 24, 26 and later 27 to 33)
        /// sit outside the 0x6003xxxx block used above. The methods that follow them return to that
        /// block at 0x6003006A.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetFileInfo([In] [MarshalAs(UnmanagedType.Interface)] VsFileInfo objInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsFileInfo QueryFileInfo();

        /// <summary>
        /// Returns void and delivers its BufferDm only through the out parameter, so the result
        /// must be read from objBufDm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetDeviceBufferDm([In] [MarshalAs(UnmanagedType.BStr)] string bstrPath, [MarshalAs(UnmanagedType.Interface)] out Dortevan.Steps.BufferDm objBufDm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNodeCollection ListInspections();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNodeCollection ListSnapshots([In] [MarshalAs(UnmanagedType.Interface)] VsNameNode nnInsp);

        /// <summary>
        /// nnRoot is [Optional] with no stated default, so a C# caller that omits it passes null
        /// for this interface-typed parameter. ProgID defaults to an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNodeCollection ListTaggedForUpload([In] [Optional] [MarshalAs(UnmanagedType.Interface)] VsNameNode nnRoot, [In] [MarshalAs(UnmanagedType.BStr)] string ProgID = "");

        /// <summary>
        /// slotIdIn defaults to 1. The bool result is marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool SaveCurrentJobToFlash([In] int slotIdIn = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool OKToConnect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsChannelInfo GetChannelInfo([In] int ChannelIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void ClearNamespace();

        /// <summary>
        /// The COM call fills the five out ints and returns the bool alongside them. C# needs a
        /// variable or discard for each out, even one that goes unused.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809450)]
        public virtual extern bool QueryAutoCal(out int pGain, out int pExp, out int pFocus, out int pFocusMin, out int pFocusMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809451)]
        public virtual extern bool AutoCalInfo(out int pGain, out int pExp, out int pFocus, out int pFocusMin, out int pFocusMax);

        /// <summary>
        /// The three ref ints are copied in before the call and copied back afterwards, so the
        /// caller's gain, exposure and focus values may be replaced. calMethod crosses as its
        /// enum's integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809452)]
        public virtual extern bool AutoCal([In] tagAUTOCALOP calMethod, [In] int sensorMode, [In] [Out] ref int pGain, [In] [Out] ref int pExp, [In] [Out] ref int pFocus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809453)]
        public virtual extern bool QueryWhiteBal(out int pWbalSup, out int pRedGain, out int pBlueGain, out int pGreenGain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809454)]
        public virtual extern bool WhiteBalInfo(out int pWbalSup, out int pRedGain, out int pBlueGain, out int pGreenGain);

        /// <summary>
        /// Unlike QueryWhiteBal and WhiteBalInfo, this method has no pWbalSup output; only the
        /// three gains come back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809455)]
        public virtual extern bool WhiteBal(out int pRedGain, out int pBlueGain, out int pGreenGain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809456)]
        public virtual extern bool RestoreWhiteBal(out int pRedGain, out int pBlueGain, out int pGreenGain);

        /// <summary>
        /// Returns six out ints in one call, three prefixed Gen and three prefixed Co.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809457)]
        public virtual extern bool QueryMemStats(out int pGenAvail, out int pGenFrags, out int pGenContig, out int pCoAvail, out int pCoFrags, out int pCoContig);

        /// <summary>
        /// Hidden from member listings but still callable. It takes five BSTR strings and an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(27)]
        public virtual extern void SetSettingsSector([In] [MarshalAs(UnmanagedType.BStr)] string newHeader, [In] [MarshalAs(UnmanagedType.BStr)] string newMAC, [In] [MarshalAs(UnmanagedType.BStr)] string newCustFile, [In] [MarshalAs(UnmanagedType.BStr)] string newHwFile, [In] [MarshalAs(UnmanagedType.BStr)] string newMfgFile, [In] int newStatus);

        /// <summary>
        /// Fills five out strings, converted from BSTRs, and one int. The values arrive only
        /// through the out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetSettingsSector([MarshalAs(UnmanagedType.BStr)] out string pHeader, [MarshalAs(UnmanagedType.BStr)] out string pMAC, [MarshalAs(UnmanagedType.BStr)] out string pCustFile, [MarshalAs(UnmanagedType.BStr)] out string pHwFile, [MarshalAs(UnmanagedType.BStr)] out string pMfgFile, out int pStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern bool DeleteAvp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void CleanupDownloadedAVP();
    }

    /// <summary>
    /// Creatable collection object. With ClassInterface None it is reached through
    /// IVsDeviceCollection, VsDeviceCollection or IEnumerable, and foreach works through
    /// GetEnumerator's DISPID_NEWENUM marshaling.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("202CB3F0-3FDF-4708-813B-FE4467C2B9A9")]
    public class VsDeviceCollectionClass : IVsDeviceCollection, VsDeviceCollection, IEnumerable {
        /// <summary>
        /// Here the marshaler name is written as one literal. It must keep naming the
        /// CustomMarshalers assembly exactly for the enumerator to be produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The item crosses as IDispatch, as in the interface collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        /// <summary>
        /// Index crosses as a VARIANT, so an int or a string can be passed, and the COM object
        /// decides how to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1003)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        public virtual extern void Clear();

        /// <summary>
        /// insertAt defaults to -1, which is copied into calls that omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1005)]
        public virtual extern void Insert([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] int insertAt = -1);
    }

    /// <summary>
    /// Has the same five members and DispIds as VsDeviceCollectionClass but a different CLSID, so
    /// new creates a separate kind of COM object.
    /// </summary>
    [ComImport]
    [Guid("73332F7F-CC83-403C-98B1-B6D1A9F0FF78")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class VsDeviceJobCollectionClass : IVsDeviceJobCollection, VsDeviceJobCollection, IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1003)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        public virtual extern void Clear();

        /// <summary>
        /// Same Insert signature and -1 default as VsDeviceCollectionClass.Insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1005)]
        public virtual extern void Insert([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] int insertAt = -1);
    }
}
