/*
 * COM interface that joins _VsRunView with its event interface __VsRunView_Event; because of
 * CoClass, new VsRunView() creates a VsRunViewClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("923257E6-7F74-4315-86E0-892A0474D58B")]
    [CoClass(typeof(VsRunViewClass))]
    public interface VsRunView : _VsRunView, __VsRunView_Event
    {
    }
}
