/*
 * Joins collection members with the component event interface; through CoClass, new creates
 * AvpCollectionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("1C93C4EE-E86A-11D3-B6C4-444553540000")]
    [CoClass(typeof(AvpCollectionClass))]
    public interface AvpCollection : IAvpCollection, _IAvpComponentEvents_Event
    {
    }
}
