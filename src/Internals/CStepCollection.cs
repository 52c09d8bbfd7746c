/*
 * A COM interface with no members beyond _CStepCollection; its CoClass attribute lets code
 * instantiate it directly, giving a CStepCollectionClass object.
 */
using Dortevan.Steps;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("31C89A7C-4D8F-42A4-9D3E-DBFF88657FA5")]
    [CoClass(typeof(CStepCollectionClass))]
    public interface CStepCollection : _CStepCollection
    {
    }
}
