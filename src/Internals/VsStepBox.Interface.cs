/*
 * COM interface that joins _VsStepBox with its event interface __VsStepBox_Event; because of
 * CoClass, new VsStepBox() creates a VsStepBoxClass.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("7B5AF537-5CCE-42F0-A909-6E5EC7A419ED")]
    [CoClass(typeof(VsStepBoxClass))]
    public interface VsStepBox : _VsStepBox, __VsStepBox_Event
    {
    }
}
