/*
 * COM interop interface joining IStructDm with the component events; CoClass lets new StructDm()
 * create a StructDmClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("EAB46FF2-0AF8-55E1-ACEA-DE17666FDE22")]
    [CoClass(typeof(StructDmClass))]
    public interface StructDm : IStructDm, _IAvpComponentEvents_Event
    {
    }
}
