/*
 * Declares a COM interop interface that joins the _DSetupmgr members with the
 * _DSetupmgrEvents_Event events, and CoClass makes `new Setupmgr()` create SetupmgrClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("48DA0327-02AD-11D1-AA2E-0020AF63DBFE")]
    [CoClass(typeof(SetupmgrClass))]
    public interface Setupmgr : _DSetupmgr, _DSetupmgrEvents_Event
    {
    }
}
