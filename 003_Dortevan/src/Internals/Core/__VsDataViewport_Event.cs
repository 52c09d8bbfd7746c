using System.CodeDom.Compiler;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __VsDataViewport_Event
    {
        event __VsDataViewport_RenderEventHandler Render;
        event __VsDataViewport_MouseDownEventHandler MouseDown;
        event __VsDataViewport_MouseUpEventHandler MouseUp;
        event __VsDataViewport_MouseMoveEventHandler MouseMove;
        event __VsDataViewport_ClickEventHandler Click;
    }
}
