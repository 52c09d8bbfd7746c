/*
 * Creatable alias carrying IVsChannelInfo's GUID; new VsChannelInfo() constructs a
 * VsChannelInfoClass object through the CoClass attribute.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("4467163B-422F-45CE-BD6A-A528C6D55841")]
    [CoClass(typeof(VsChannelInfoClass))]
    public interface VsChannelInfo : global::Dortevan.Devices.IVsChannelInfo
    {
    }
}
