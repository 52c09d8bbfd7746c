using Dortevan.Devices;
using MSXML2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("C8E7E959-80EA-5F35-8BF5-6E8AFD2EAAF7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _VsXML
    {
        [DispId(0x60030003)]
        void Save([In, Out, DefaultParameterValue(""), Optional, MarshalAs(UnmanagedType.BStr)] ref string fname);

        [DispId(0x60030004)]
        void Load([In, Out, DefaultParameterValue(""), Optional, MarshalAs(UnmanagedType.BStr)] ref string fname);

        [DispId(0x60030006)]
        void Clear([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root);

        [DispId(0x60030016)]
        void InitVsConfigFile();

        [DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode CreateDeviceXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);

        [DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode CreateSectionXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string section, [In, MarshalAs(UnmanagedType.BStr)] string name = "");

        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CreateNode([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string name, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string value);

        [DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode GetDeviceXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);

        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode GetSectionXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string section, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string name, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);

        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode CreateValueXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value = "");

        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode GetValueXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string defvalue, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);

        [DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string defvalue, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);

        [DispId(0x6003000b)]
        void SetValue([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);

        [DispId(0x60030015)]
        void LoadXML([In, Out, MarshalAs(UnmanagedType.BStr)] ref string xmldata);
    }
}
