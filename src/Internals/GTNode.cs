/*
 * Lets new GTNode() create GTNodeClass, whose members all come from INode.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("3294EE49-3C6C-11D0-BADF-00201802BB87")]
    [CoClass(typeof(GTNodeClass))]
    public interface GTNode : INode
    {
    }
}
