/*
 * Through the CoClass attribute, C# code can write new IOInfo() to create an IOInfoClass object
 * exposing _IOInfo.
 */
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("510D7616-CE17-4316-A180-13CB571A804F")]
    [CoClass(typeof(IOInfoClass))]
    public interface IOInfo : _IOInfo
    {
    }
}
