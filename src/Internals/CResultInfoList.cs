/*
 * Adds no members to _CResultInfoList; through its CoClass attribute, writing new
 * CResultInfoList() creates a CResultInfoListClass object.
 */
using Dortevan.Communications.Core;
using Dortevan.Steps;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("BA6781A0-978A-4ED3-B4EC-23FE27DB248C")]
    [CoClass(typeof(CResultInfoListClass))]
    public interface CResultInfoList : _CResultInfoList
    {
    }
}
