/*
 * Lets new GTTreeImages() create GTTreeImagesClass, whose members are all inherited from
 * _DListImages.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("3294EE40-3C6C-11D0-BADF-00201802BB87")]
    [CoClass(typeof(GTTreeImagesClass))]
    public interface GTTreeImages : _DListImages
    {
    }
}
