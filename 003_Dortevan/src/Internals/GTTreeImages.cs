using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(GTTreeImagesClass))]
    public interface GTTreeImages : _DListImages
    {
    }
}
