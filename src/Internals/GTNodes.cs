/*
 * Lets new GTNodes() create GTNodesClass; every member is inherited from INodes.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("3294EE51-3C6C-11D0-BADF-00201802BB87")]
    [CoClass(typeof(GTNodesClass))]
    public interface GTNodes : INodes
    {
    }
}
