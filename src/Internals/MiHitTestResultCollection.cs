/*
 * Lets new MiHitTestResultCollection() create a MiHitTestResultCollectionClass COM object, used
 * through the members of IMiHitTestResultCollection.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using stdole;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("F31E0CB5-5286-4191-AF25-6A0CC39E6D2E")]
    [CoClass(typeof(MiHitTestResultCollectionClass))]
    public interface MiHitTestResultCollection : IMiHitTestResultCollection
    {
    }
}
