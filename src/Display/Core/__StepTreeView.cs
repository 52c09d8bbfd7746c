/*
 * Declares the handler delegate types for the step tree view's composite rename, key, mouse and
 * node open, close and select events. Every delegate takes the sender first, then an event object
 * whose type name is the delegate's name without the Handler suffix. Each delegate is bound to its
 * own event type, so one handler method cannot serve several of these events unless it is written
 * once per type.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using Dortevan.Steps;

namespace Dortevan.Display.Core
{
    public delegate void __StepTreeView_CompositeNameChangedEventHandler(
        object sender, __StepTreeView_CompositeNameChangedEvent e);

    public delegate void __StepTreeView_KeyDownEventHandler(
        object sender, __StepTreeView_KeyDownEvent e);

    public delegate void __StepTreeView_KeyPressEventHandler(
        object sender, __StepTreeView_KeyPressEvent e);

    public delegate void __StepTreeView_KeyUpEventHandler(
        object sender, __StepTreeView_KeyUpEvent e);

    public delegate void __StepTreeView_MouseDownEventHandler(
        object sender, __StepTreeView_MouseDownEvent e);

    public delegate void __StepTreeView_MouseMoveEventHandler(
        object sender, __StepTreeView_MouseMoveEvent e);

    public delegate void __StepTreeView_MouseUpEventHandler(
        object sender, __StepTreeView_MouseUpEvent e);

    public delegate void __StepTreeView_NodeClosedEventHandler(
        object sender, __StepTreeView_NodeClosedEvent e);

    public delegate void __StepTreeView_NodeOpenedEventHandler(
        object sender, __StepTreeView_NodeOpenedEvent e);

    public delegate void __StepTreeView_NodeSelectedEventHandler(
        object sender, __StepTreeView_NodeSelectedEvent e);

   
}
