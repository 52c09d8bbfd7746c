/*
 * Declares the handler delegate types for the datum grid's DatumChanged, OnDatumEditorShown and
 * OnDatumEditorClosed events. Each takes the sender and an event object named to match.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using Dortevan.Steps;
using Microsoft.Win32;

namespace Dortevan.Display.Core
{
    public delegate void __DatumGrid_DatumChangedEventHandler(
        object sender, __DatumGrid_DatumChangedEvent e);

    public delegate void __DatumGrid_OnDatumEditorClosedEventHandler(
        object sender, __DatumGrid_OnDatumEditorClosedEvent e);

    public delegate void __DatumGrid_OnDatumEditorShownEventHandler(
        object sender, __DatumGrid_OnDatumEditorShownEvent e);

  

}
