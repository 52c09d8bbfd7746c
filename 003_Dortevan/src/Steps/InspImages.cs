using Dortevan.Internals;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(InspImagesClass))]
    public interface InspImages : IInspImages, _IAvpComponentEvents_Event
    {
    }
}
