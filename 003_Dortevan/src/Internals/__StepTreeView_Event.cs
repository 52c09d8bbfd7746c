using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComVisible(false)]
    public delegate void __StepTreeView_NodeOpenedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);

    [ComVisible(false)]
    public delegate void __StepTreeView_NodeClosedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);

    [ComVisible(false)]
    public delegate void __StepTreeView_NodeSelectedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);

    [ComEventInterface(typeof(__StepTreeView), typeof(__StepTreeView_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __StepTreeView_Event
    {
        event __StepTreeView_CompositeNameChangedEventHandler CompositeNameChanged;
        event __StepTreeView_ClickEventHandler Click;
        event __StepTreeView_DblClickEventHandler DblClick;
        event __StepTreeView_KeyDownEventHandler KeyDown;
        event __StepTreeView_KeyPressEventHandler KeyPress;
        event __StepTreeView_KeyUpEventHandler KeyUp;
        event __StepTreeView_MouseDownEventHandler MouseDown;
        event __StepTreeView_MouseMoveEventHandler MouseMove;
        event __StepTreeView_MouseUpEventHandler MouseUp;
        event __StepTreeView_NodeOpenedEventHandler NodeOpened;
        event __StepTreeView_NodeClosedEventHandler NodeClosed;
        event __StepTreeView_NodeSelectedEventHandler NodeSelected;
        event __StepTreeView_NameChangeBeginEventHandler NameChangeBegin;
        event __StepTreeView_NameChangeEndEventHandler NameChangeEnd;
    }
}
