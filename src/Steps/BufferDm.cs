/*
 * Declares managed wrappers for a COM image-buffer object and its collection, plus an enum of draw
 * modes. Every member is an extern with no managed body, so each call, property read or assignment
 * is forwarded by the runtime to the underlying COM object. It is matched by its DispId and its
 * parameters are converted as the MarshalAs attributes direct. Events raised by the COM side reach
 * .NET handlers through the _IBufferDmEvents_Event interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// With ComImport and FCanCreate, constructing this class with new asks COM to create the
    /// object identified by the Guid attribute. ClassInterfaceType.None means no class interface is
    /// exposed, so callers reach members through the implemented interfaces or this class.
    /// </summary>
    [ComImport]
    [Guid("0E5D0C25-4E7A-11D0-AA2E-0020AF63DBFE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dortevan.Steps._IBufferDmEvents")]
    public class BufferDmClass : IBufferDm, BufferDm, _IBufferDmEvents_Event, IEnumerable
    {
        /// <summary>
        /// Only a getter is declared, so the picture cannot be assigned through this wrapper.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            // InternalCall tells the runtime the accessor has no IL body and the call goes to the
            // COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1611071491)]
        public virtual extern int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Width and height come back as 16-bit shorts, so a buffer dimension above 32767 cannot be
        /// represented through these properties.
        /// </summary>
        [DispId(1611071495)]
        public virtual extern short BufferWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1611071496)]
        public virtual extern short BufferHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The object type travels as a COM VARIANT in both directions, so callers must cast the
        /// result and may assign any VARIANT-compatible value.
        /// </summary>
        [DispId(0x60060001)]
        public virtual extern object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Name is read-write, unlike NameSym above, which only has a getter.
        /// </summary>
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The argument is passed as an interface pointer, so it must implement IAvpTimeStamp.
        /// </summary>
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In][MarshalAsAttribute(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard COM enumerator id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works over this object.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the COM default member; SpecialName marks it as an indexer accessor.
        /// The index is sent as a VARIANT and the result comes back as an IDispatch object that
        /// callers cast.
        /// </summary>
        [SpecialName]
        [DispId(0)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In][MarshalAsAttribute(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are optional, so C# callers may pass only the item; it is marshaled
        /// as IDispatch and must be a COM-visible object.
        /// </summary>
        [DispId(501)]
        public virtual extern void Add([MarshalAsAttribute(UnmanagedType.IDispatch)][In] object AvpThing, [InAttribute()][OptionalAttribute()] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][InAttribute()][OptionalAttribute()] EAvpCAddOption addOption);

        [DispId(502)]
        public virtual extern void Remove([In] int Index);

        [DispId(503)]
        public virtual extern void Clear();

        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// param is passed by ref as a VARIANT, so the COM side can replace the caller's value
        /// before returning.
        /// </summary>
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAsAttribute(UnmanagedType.Struct)] ref object param);

        [DispId(1610940425)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In][MarshalAsAttribute(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// findInAllChildren defaults to 1 when omitted; the callback object is passed as an
        /// interface pointer and must implement IQualifyComposite.
        /// </summary>
        [DispId(1610940426)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In][MarshalAsAttribute(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        /// <summary>
        /// UnregisterHook takes the same op and Hook pair as this method.
        /// </summary>
        [DispId(1610940436)]
        public virtual extern void RegisterHook([In] int op, [In][MarshalAsAttribute(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940437)]
        public virtual extern void UnregisterHook([In] int op, [In][MarshalAsAttribute(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [In][MarshalAsAttribute(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// get_Reference and set_Reference share one DispId, forming a COM property with a
        /// parameter. C# cannot express that as a property, so it appears as two SpecialName
        /// methods.
        /// </summary>
        [SpecialName]
        [DispId(1611005957)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In][OptionalAttribute()] int followRefLinks);

        [SpecialName]
        [DispId(1611005957)]
        public virtual extern void set_Reference([InAttribute()][OptionalAttribute()] int followRefLinks, [MarshalAsAttribute(UnmanagedType.Interface)][InAttribute()] IDatum ppVal);

        /// <summary>
        /// whichCategory defaults to D_ALL, so a call with only name and option searches every
        /// category.
        /// </summary>
        [DispId(1611005961)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDatum Find([In][MarshalAsAttribute(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        [DispId(1611005964)]
        public virtual extern void Regen([In] int bDoPicture = 1);

        [DispId(1611005965)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);

        [DispId(1611005966)]
        public virtual extern int RegenIsComplete();

        /// <summary>
        /// Same get/set pairing as Reference: both methods carry one DispId and take the same param
        /// VARIANT as the property's argument.
        /// </summary>
        [SpecialName]
        [DispId(1611005967)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In][MarshalAsAttribute(UnmanagedType.Struct)] object param);

        [SpecialName]
        [DispId(1611005967)]
        public virtual extern void set_ValueEx([In][MarshalAsAttribute(UnmanagedType.Struct)] object param, [MarshalAsAttribute(UnmanagedType.Struct)][In] object pVal);

        [DispId(1611005969)]
        public virtual extern int TagForUpload([In] int bAdd = 1);

        /// <summary>
        /// Type is optional; LoadImage and SaveImage both report an int result rather than throwing
        /// for every outcome.
        /// </summary>
        [DispId(1611071488)]
        public virtual extern int LoadImage([In][MarshalAsAttribute(UnmanagedType.BStr)] string bstrFileName, [InAttribute()][OptionalAttribute()] EnumImgFileType Type);

        [DispId(1611071489)]
        public virtual extern int SaveImage([In][MarshalAsAttribute(UnmanagedType.BStr)] string bstrFileName, [InAttribute()][OptionalAttribute()] EnumImgFileType Type);

        [DispId(1611071490)]
        public virtual extern void GraphicsUpdate();

        [DispId(1611071492)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetExtendedStats();

        [DispId(1611071493)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetStats();

        /// <summary>
        /// Pixel reads one location and returns it as a short; SetPixel further down writes with
        /// separate red, green and blue values.
        /// </summary>
        [DispId(1611071494)]
        public virtual extern short Pixel([In] int xLoc, [In] int yLoc);

        [DispId(1611071497)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object Histogram([In] int x1, [In] int y1, [In] int x2, [In] int y2);

        /// <summary>
        /// Three VARIANT results come back through out parameters in one call, so the caller
        /// receives all three statistics together.
        /// </summary>
        [DispId(1611071498)]
        public virtual extern void GetMemoryStats([MarshalAsAttribute(UnmanagedType.Struct)] out object vMIPS, [MarshalAsAttribute(UnmanagedType.Struct)] out object vBank0, [MarshalAsAttribute(UnmanagedType.Struct)] out object vBank1);

        /// <summary>
        /// The default of 1 for withGraphics applies when C# callers omit the argument.
        /// </summary>
        [DispId(1611071499)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp BufferAsPicture([In] int withGraphics = 1);

        [DispId(1611071500)]
        public virtual extern void CopyImageToStandardMemory();

        [DispId(1611071502)]
        public virtual extern void SetActiveImageChannel([In] int channel);

        [DispId(1611071503)]
        public virtual extern int GetActiveImageChannel();

        [DispId(1611071504)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetUsedImageChannels();

        [DispId(1611071505)]
        public virtual extern int IsColorBuffer();

        /// <summary>
        /// The destination rectangle is given by x, y, w and h on the device context hdc. Omitted
        /// trailing arguments default to drawing the metafile, opacity 100 and the raw-data
        /// channel.
        /// </summary>
        [DispId(1611071506)]
        public virtual extern void Render([In] int hdc, [In] int x, [In] int y, [In] int w, [In] int h, [In] bool bDrawMetafile = true, [In] int Opacity = 100, [In] EnumChannelFormat imageChannel = EnumChannelFormat.CH_RAW_DATA);

        [DispId(1611071507)]
        public virtual extern void ClearMetafile();

        /// <summary>
        /// Unlike Render, this also takes a source rectangle in image coordinates (xImage, yImage,
        /// wImage, hImage), so a sub-region can be drawn into the destination rectangle.
        /// </summary>
        [DispId(1611071508)]
        public virtual extern void RenderEx([In] int hdc, [In] int x, [In] int y, [In] int w, [In] int h, [In] int xImage, [In] int yImage, [In] int wImage, [In] int hImage, [In] bool bDrawMetafile = true, [In] int Opacity = 100, [In] EnumChannelFormat imageChannel = EnumChannelFormat.CH_RAW_DATA);

        /// <summary>
        /// FHidden only keeps this member out of type-library browsing; it is still callable. The
        /// buffer address is passed as a 32-bit int.
        /// </summary>
        [DispId(1611071509)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AttachBuffer([InAttribute()] int BufferAddress);

        [DispId(1611071510)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetAttachedBuffer();

        [DispId(1611071511)]
        public virtual extern void SetPenColor([InAttribute()] int red, [InAttribute()] int green, [InAttribute()] int blue);

        /// <summary>
        /// MoveTo and LineTo take double coordinates.
        /// </summary>
        [DispId(1611071512)]
        public virtual extern void MoveTo([InAttribute()] double x, [InAttribute()] double y);

        [DispId(1611071513)]
        public virtual extern void LineTo([InAttribute()] double x, [InAttribute()] double y);

        [DispId(1611071514)]
        public virtual extern void SetPixel([In] double x, [In] double y, [InAttribute()] int red, [InAttribute()] int green, [InAttribute()] int blue);

        [DispId(1611071517)]
        public virtual extern void SetTextColor([InAttribute()] int red, [InAttribute()] int green, [InAttribute()] int blue);

        [DispId(1611071518)]
        public virtual extern void SetBkColor([InAttribute()] int red, [InAttribute()] int green, [InAttribute()] int blue);

        [DispId(1611071519)]
        public virtual extern void SetBrushColor([InAttribute()] int red, [InAttribute()] int green, [InAttribute()] int blue);

        [DispId(1611071520)]
        public virtual extern void TextOut([In] int x, [In] int y, [In][MarshalAsAttribute(UnmanagedType.BStr)] string str);

        /// <summary>
        /// CrossAt and XCrossAt differ in their default size: 10 here and 2 for XCrossAt when size
        /// is omitted.
        /// </summary>
        [DispId(1611071521)]
        public virtual extern void CrossAt([In] double x, [In] double y, [In] int size = 10);

        [DispId(1611071522)]
        public virtual extern void XCrossAt([In] double x, [In] double y, [In] int size = 2);

        [DispId(1611071523)]
        public virtual extern void Ellipse([InAttribute()] double x, [InAttribute()] double y, [InAttribute()] double x2, [InAttribute()] double y2);

        [DispId(1611071524)]
        public virtual extern void EllipseFilled([InAttribute()] double x, [InAttribute()] double y, [InAttribute()] double x2, [InAttribute()] double y2, [InAttribute()] int red, [InAttribute()] int green, [InAttribute()] int blue);
    }

    /// <summary>
    /// A second COM-creatable class with its own Guid, exposing the same event source interface as
    /// BufferDmClass but only collection operations.
    /// </summary>
    [ComImport]
    [Guid("533972E1-5685-11D4-BB47-00B0D022CC2E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dortevan.Steps._IBufferDmEvents")]
    public class BufferDmCollectionClass : IBufferDmCollection, BufferDmCollection, _IBufferDmEvents_Event, IEnumerable
    {
        /// <summary>
        /// FRestricted hides the enumerator from scripting clients in the type library, while
        /// DispId -4 and the custom marshaler still let .NET foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(1002)]
        public virtual extern void Add([MarshalAsAttribute(UnmanagedType.IDispatch)][In] object pDisp);

        /// <summary>
        /// Unlike BufferDmClass.Remove, which takes an int, this Remove takes its index as a
        /// VARIANT.
        /// </summary>
        [DispId(1003)]
        public virtual extern void Remove([MarshalAsAttribute(UnmanagedType.Struct)][In] object Index);

        [DispId(1004)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Values are fixed explicitly from 0 to 4, so the integer each name represents stays stable
    /// wherever a mode is passed as a number; reordering the names would not change them.
    /// </summary>
    public enum BufferDmDrawMode
    {
        DRAWMODE_BUFFER = 0,
        DRAWMODE_DISPLAY = 1,
        DRAWMODE_METAFILE = 2,
        DRAWMODE_OFFSCREEN = 3,
        DRAWMODE_DIRECT = 4,
    }
}
