/*
 * Lets new GTSubItems() create GTSubItemsClass, whose members are all inherited from _DSubItems.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("E417C92E-B99D-5821-BDBB-D1264266B97C")]
    [CoClass(typeof(GTSubItemsClass))]
    public interface GTSubItems : _DSubItems
    {
    }
}
