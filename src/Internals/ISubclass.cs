/*
 * Lets new ISubclass() create an ISubclassClass COM object exposing the members of _ISubclass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("71A2702E-C7D8-11D2-BEF8-525400DFB47A")]
    [CoClass(typeof(ISubclassClass))]
    public interface ISubclass : _ISubclass
    {
    }
}
