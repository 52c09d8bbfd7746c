/*
 * Writing new cBrowseForFolder() creates a cBrowseForFolderClass through the CoClass attribute.
 * The interface adds nothing beyond _cBrowseForFolder and the event interface.
 */
using Dortevan.Communications.Core;
using Dortevan.Devices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("2A2E0650-8C55-45C5-AD6F-ED3E511893A9")]
    [CoClass(typeof(cBrowseForFolderClass))]
    public interface cBrowseForFolder : _cBrowseForFolder, __cBrowseForFolder_Event
    {
    }
}
