/*
 * Combines IInspImages, whose IID it shares, with _IAvpComponentEvents_Event; new InspImages()
 * creates an InspImagesClass object exposing both.
 */
using Dortevan.Internals;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("32E1CABE-48E1-11D7-8F5A-00B0D022C77C")]
    [CoClass(typeof(InspImagesClass))]
    public interface InspImages : IInspImages, _IAvpComponentEvents_Event
    {
    }
}
