/*
 * Lets code write new ISTVCustomHighlight() to create an ISTVCustomHighlightClass COM object, used
 * through _ISTVCustomHighlight.
 */
using Dortevan.Steps;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("B2AEB16B-1434-11D6-8EDD-00B0D022C77C")]
    [CoClass(typeof(ISTVCustomHighlightClass))]
    public interface ISTVCustomHighlight : _ISTVCustomHighlight
    {
    }
}
