/*
 * Declares the handler delegate types for the datum manager's DatumGotFocus and OnApply events.
 * Each takes the sender and the matching event object.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Dortevan.Display.Core
{
    public delegate void _DDatummgrEvents_DatumGotFocusEventHandler(
        object sender, _DDatummgrEvents_DatumGotFocusEvent e);

    public delegate void _DDatummgrEvents_OnApplyEventHandler(
        object sender, _DDatummgrEvents_OnApplyEvent e);

  
}
