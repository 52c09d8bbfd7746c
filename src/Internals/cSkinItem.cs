/*
 * Through the CoClass attribute, new cSkinItem() creates a cSkinItemClass; the interface adds
 * nothing to _cSkinItem.
 */
using Dortevan.Communications.Core;
using Dortevan.Devices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("CE8421F1-9F66-480C-A278-9F8393306598")]
    [CoClass(typeof(cSkinItemClass))]
    public interface cSkinItem : _cSkinItem
    {
    }
}
