/*
 * Lets new MiHandleCollection() create a MiHandleCollectionClass COM object, used through the
 * members of IMiHandleCollection.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using stdole;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("079A1459-B3F9-4F75-9F76-AE1CC15363CF")]
    [CoClass(typeof(MiHandleCollectionClass))]
    public interface MiHandleCollection : IMiHandleCollection
    {
    }
}
