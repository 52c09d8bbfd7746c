/*
 * Joins board members and events in one COM interface; through CoClass, new creates AvpBoardClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("B7BF3FC2-D894-11D3-B6C4-D9E267610567")]
    [CoClass(typeof(AvpBoardClass))]
    public interface AvpBoard : IAvpBoard, _IAvpBoardEvents_Event
    {
    }
}
