/*
 * Declares a COM interface that C# can construct with new, yielding a FormatStringDmClass
 * instance.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("63597990-E842-46E1-A366-1D75C23E86C0")]
    [CoClass(typeof(FormatStringDmClass))]
    public interface FormatStringDm : IFormatStringDm, _IAvpComponentEvents_Event
    {
    }
}
