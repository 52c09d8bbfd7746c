/*
 * Declares IBufferDm, a COM-imported dual interface through which managed code calls a COM object.
 * Each member is an InternalCall stub that the CLR forwards to that object, either by vtable slot
 * for early binding or by DispId through IDispatch. Alongside collection, event, hook, lookup and
 * regeneration members, it declares buffer members for image file I/O, statistics, channel
 * selection, rendering to a device context, and drawing with pen, brush and text colours. Object
 * parameters marked Struct travel as VARIANTs, so the COM side decides how their contents are
 * read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dortevan.Internals;
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    /// <summary>
    /// C# representation of IBufferDm
    /// </summary>
    [ComImport]
    [Guid("667DDD40-0D19-11D2-894D-006097C3ED04")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBufferDm : IDatum
    {
        /// <summary>
        /// Declaration order sets the vtable slot of each member for early-bound calls, so members
        /// must not be reordered, inserted or removed. A ComImport interface gets no vtable slots
        /// from the interfaces it extends. BufferHeight is a read-only short, so it cannot report
        /// more than 32767.
        /// </summary>
        [DispId(1611071496)]
        short BufferHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1611071495)]
        short BufferWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1611071491)]
        int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Takes the timestamp as a plain interface pointer rather than IDispatch, so the argument
        /// must itself implement IAvpTimeStamp.
        /// </summary>
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)]
            IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT that COM
        /// returns in a managed IEnumerator, and new hides an inherited GetEnumerator so that
        /// callers of IBufferDm bind to this one.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, so late-bound callers reach it by indexing
        /// the object itself. The index goes over as a VARIANT, and the result comes back as an
        /// IDispatch-wrapped object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)]
        object varIndex);
        /// <summary>
        /// AvpThing must be dispatchable. Index and addOption are marked Optional but, unlike most
        /// optional parameters in this interface, carry no DefaultParameterValue.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)]
        object AvpThing, [Optional, In]
        int Index, [In]
        [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")]
        [Optional]
        EAvpCAddOption addOption);
        /// <summary>
        /// Takes a plain int position, whereas get_Item accepts its index as a VARIANT.
        /// </summary>
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In]
        int Index);
        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PreExecute();
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();
        /// <summary>
        /// param is a by-reference VARIANT, so the callee can replace the object the caller holds.
        /// The other FireEvent_ methods pass no data.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In]
        int notifyCode, [In]
        [MarshalAs(UnmanagedType.Struct)] ref object param);
        /// <summary>
        /// The step type crosses as a BSTR, and the result is the IComposite interface itself
        /// rather than an IDispatch.
        /// </summary>
        [DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In]
        [MarshalAs(UnmanagedType.BStr)]
        string stepType);
        /// <summary>
        /// extraData is handed over together with the callback object. findInAllChildren is an int
        /// flag that defaults to 1 when omitted.
        /// </summary>
        [DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)]
        IQualifyComposite callbackObj, [In]
        int extraData, [In, Optional]
        [DefaultParameterValue(1)] int findInAllChildren);
        /// <summary>
        /// RegisterHook and UnregisterHook take the same op and Hook pair. DoHook takes an op and
        /// an IDispatch argument in place of a Hook.
        /// </summary>
        [DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterHook([In]
        int op, [In, MarshalAs(UnmanagedType.Interface)]
        Hook pHook);
        [DispId(1610940437)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterHook([In]
        int op, [In, MarshalAs(UnmanagedType.Interface)]
        Hook pHook);
        [DispId(1610940438)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In]
        int op, [In, MarshalAs(UnmanagedType.IDispatch)]
        object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share DispId 1611005957, which makes them the put and
        /// get halves of one property taking followRefLinks as an argument. As COM property puts
        /// require, the assigned value ppVal comes last.
        /// </summary>
        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Reference([In, Optional]
        int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)]
        IDatum ppVal);
        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In, Optional]
        int followRefLinks);
        /// <summary>
        /// When whichCategory is omitted, D_ALL is sent.
        /// </summary>
        [DispId(1611005961)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)]
        string name, [In]
        EnumAvpFindOption option, [Optional, DefaultParameterValue(EnumAvpDatumCategory.D_ALL)]
        EnumAvpDatumCategory whichCategory);
        /// <summary>
        /// Regen and RegenStart take an int flag that defaults to 1. RegenIsComplete returns an int
        /// rather than a bool, so callers test it against zero.
        /// </summary>
        [DispId(1611005964)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Regen([Optional, DefaultParameterValue(1)]
        [In]
        int bDoPicture);
        [DispId(1611005965)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegenStart([Optional, DefaultParameterValue(1)]
        [In]
        int bDoPicture);
        [DispId(1611005966)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RegenIsComplete();
        /// <summary>
        /// set_ValueEx and get_ValueEx share one DispId and form a parameterised property. Both the
        /// key and the value are VARIANTs, with the value placed after the key in the put.
        /// </summary>
        [DispId(1611005967)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)]
        object param, [In, MarshalAs(UnmanagedType.Struct)]
        object pVal);
        [DispId(1611005967)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)]
        object param);
        /// <summary>
        /// bAdd is an int flag defaulting to 1, and the result is returned as an int.
        /// </summary>
        [DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([Optional, DefaultParameterValue(1)]
        [In]
        int bAdd);
        /// <summary>
        /// LoadImage and SaveImage pass the path as a BSTR and return an int. Their Type parameter
        /// is Optional with no default value.
        /// </summary>
        [DispId(1611071488)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadImage([In, MarshalAs(UnmanagedType.BStr)]
        string bstrFileName, [In, Optional]
        EnumImgFileType Type);
        [DispId(1611071489)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SaveImage([In, MarshalAs(UnmanagedType.BStr)]
        string bstrFileName, [In, Optional]
        EnumImgFileType Type);
        [DispId(1611071490)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GraphicsUpdate();
        /// <summary>
        /// Both statistics calls return a single VARIANT whose layout is set by the COM object.
        /// </summary>
        [DispId(1611071492)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetExtendedStats();
        [DispId(1611071493)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetStats();
        /// <summary>
        /// Takes int coordinates and returns a short, whereas the drawing methods below take double
        /// coordinates.
        /// </summary>
        [DispId(1611071494)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short Pixel([In]
        int xLoc, [In]
        int yLoc);
        /// <summary>
        /// The four ints bound a region, and the histogram comes back as a VARIANT.
        /// </summary>
        [DispId(1611071497)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Histogram([In]
        int x1, [In]
        int y1, [In]
        int x2, [In]
        int y2);
        /// <summary>
        /// Fills three out VARIANTs in one call, so a C# caller receives all three values at once.
        /// </summary>
        [DispId(1611071498)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMemoryStats([Out, MarshalAs(UnmanagedType.Struct)]
        out object vMIPS, [Out, MarshalAs(UnmanagedType.Struct)]
        out object vBank0, [Out, MarshalAs(UnmanagedType.Struct)]
        out object vBank1);
        /// <summary>
        /// Returns a standard IPictureDisp. withGraphics is an int flag that defaults to 1.
        /// </summary>
        [DispId(1611071499)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        IPictureDisp BufferAsPicture([Optional, DefaultParameterValue(1)]
            [In]
            int withGraphics);
        [DispId(1611071500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyImageToStandardMemory();
        /// <summary>
        /// Sets the channel as an int, and GetActiveImageChannel reads it back in the same form.
        /// </summary>
        [DispId(1611071502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetActiveImageChannel([In]
        int channel);
        [DispId(1611071503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetActiveImageChannel();
        [DispId(1611071504)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUsedImageChannels();
        [DispId(1611071505)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsColorBuffer();
        /// <summary>
        /// hdc and the destination rectangle are 32-bit ints. bDrawMetafile is a bool, which COM
        /// interop marshals as VARIANT_BOOL, unlike the int flags elsewhere. When omitted, Opacity
        /// is 100 and imageChannel is CH_RAW_DATA.
        /// </summary>
        [DispId(1611071506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Render([In]
        int hdc, [In]
        int x, [In]
        int y, [In]
        int w, [In]
        int h, [In, Optional]
        [DefaultParameterValue(true)] bool bDrawMetafile, [In, Optional]
        [DefaultParameterValue(100)] int Opacity, [In, Optional]
        [DefaultParameterValue(EnumChannelFormat.CH_RAW_DATA)] EnumChannelFormat imageChannel);
        [DispId(1611071507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearMetafile();
        /// <summary>
        /// Takes the same trailing defaults as Render, plus four extra ints (xImage, yImage,
        /// wImage, hImage) after the destination x, y, w, h.
        /// </summary>
        [DispId(1611071508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RenderEx([In]
        int hdc, [In]
        int x, [In]
        int y, [In]
        int w, [In]
        int h, [In]
        int xImage, [In]
        int yImage, [In]
        int wImage, [In]
        int hImage, [In, Optional]
        [DefaultParameterValue(true)] bool bDrawMetafile, [In, Optional]
        [DefaultParameterValue(100)] int Opacity, [In, Optional]
        [DefaultParameterValue(EnumChannelFormat.CH_RAW_DATA)] EnumChannelFormat imageChannel);
        /// <summary>
        /// FHidden keeps AttachBuffer and GetAttachedBuffer out of type library browsers. The
        /// address crosses as a 32-bit int.
        /// </summary>
        [DispId(1611071509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AttachBuffer([In]
        int BufferAddress);
        [DispId(1611071510)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int GetAttachedBuffer();
        /// <summary>
        /// Each colour setter takes red, green and blue as separate ints rather than one packed
        /// value.
        /// </summary>
        [DispId(1611071511)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPenColor([In]
        int red, [In]
        int green, [In]
        int blue);
        /// <summary>
        /// The coordinates are by-value doubles with no In attribute, which by-value parameters
        /// imply anyway.
        /// </summary>
        [DispId(1611071512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo(double x, double y);
        [DispId(1611071513)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LineTo(double x, double y);
        [DispId(1611071514)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixel(double x, double y, int red, int green, int blue);
        [DispId(1611071517)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTextColor([In]
        int red, [In]
        int green, [In]
        int blue);
        [DispId(1611071518)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBkColor([In]
        int red, [In]
        int green, [In]
        int blue);
        [DispId(1611071519)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBrushColor([In]
        int red, [In]
        int green, [In]
        int blue);
        [DispId(1611071520)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TextOut([In]
        int x, [In]
        int y, [MarshalAs(UnmanagedType.BStr), In]
        string str);
        /// <summary>
        /// When size is omitted, CrossAt uses 10 and XCrossAt uses 2.
        /// </summary>
        [DispId(1611071521)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CrossAt(double x, double y, [In, Optional]
        [DefaultParameterValue(10)] int size);
        [DispId(1611071522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void XCrossAt(double x, double y, [In, Optional]
        [DefaultParameterValue(2)] int size);
        [DispId(1611071523)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Ellipse(double x, double y, double x2, double y2);
        /// <summary>
        /// Takes the same four doubles as Ellipse, plus the fill colour as three ints.
        /// </summary>
        [DispId(1611071524)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EllipseFilled(double x, double y, double x2, double y2, [In]
        int red, [In]
        int green, [In]
        int blue);
    }

}
