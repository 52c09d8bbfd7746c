using Dortevan.Steps;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(ISTVCustomHighlightClass))]
    public interface ISTVCustomHighlight : _ISTVCustomHighlight
    {
    }
}
