/*
 * Gives the board collection's COM interface its identifier; through CoClass, new creates
 * AvpBoardCollectionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("252A01A9-3BC5-11D4-B4C6-006033010100")]
    [CoClass(typeof(AvpBoardCollectionClass))]
    public interface AvpBoardCollection : IAvpBoardCollection
    {
    }
}
