/*
 * Empty COM-imported interface over IVsEvLogMsgCollection; CoClass makes new
 * VsEvLogMsgCollection() create a VsEvLogMsgCollectionClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("FB8140FD-0CF2-49D5-8B85-FCCEB11BA74F")]
    [CoClass(typeof(VsEvLogMsgCollectionClass))]
    public interface VsEvLogMsgCollection : IVsEvLogMsgCollection
    {
    }
}
