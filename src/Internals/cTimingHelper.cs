/*
 * The CoClass attribute makes new cTimingHelper() build a cTimingHelperClass; no member is added
 * to _cTimingHelper.
 */
using Dortevan.Communications.Core;
using Dortevan.Devices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("FE1D9E93-3908-45FD-AB4B-3E78A3871701")]
    [CoClass(typeof(cTimingHelperClass))]
    public interface cTimingHelper : _cTimingHelper
    {
    }
}
