/*
 * Joins the _CStepBoxCache methods and the __CStepBoxCache_Event events in one type, which new
 * creates as a CStepBoxCacheClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("69B25CE1-8CB0-46A1-9780-9F12B47F66B3")]
    [CoClass(typeof(CStepBoxCacheClass))]
    public interface CStepBoxCache : _CStepBoxCache, __CStepBoxCache_Event
    {
    }
}
