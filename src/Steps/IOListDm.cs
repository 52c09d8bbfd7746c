/*
 * Extends IIOListDm with component events under that interface's same IID; new IOListDm() creates
 * IOListDmClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("1076D260-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(IOListDmClass))]
    public interface IOListDm : IIOListDm, _IAvpComponentEvents_Event
    {
    }
}
