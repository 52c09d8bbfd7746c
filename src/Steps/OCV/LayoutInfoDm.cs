/*
 * COM interface whose CoClass attribute lets new LayoutInfoDm() create a LayoutInfoDmClass, with
 * ILayoutInfoDm members and component events.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("5D67EBD0-388F-11D3-A984-0060972546C9")]
    [CoClass(typeof(LayoutInfoDmClass))]
    public interface LayoutInfoDm : ILayoutInfoDm, _IAvpComponentEvents_Event
    {
    }
}
