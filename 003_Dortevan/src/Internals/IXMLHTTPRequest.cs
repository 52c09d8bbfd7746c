using Dortevan.Devices;
using MSXML2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLHTTPRequest
    {
        [DispId(1)]
        void open([In, MarshalAs(UnmanagedType.BStr)] string bstrMethod, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varAsync, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrUser, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrPassword);

        [DispId(2)]
        void setRequestHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getResponseHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAllResponseHeaders();

        [DispId(5)]
        void send([In, Optional, MarshalAs(UnmanagedType.Struct)] object varBody);

        [DispId(6)]
        void abort();
    }
}
