/*
 * Declares the handler type for AxEdDatum.ApplyEdit, whose event object carries a writable
 * bHideEditor flag.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using Dortevan.Internals;

namespace Dortevan.Display.Core
{
    public delegate void __EdDatum_ApplyEditEventHandler(
        object sender, __EdDatum_ApplyEditEvent e);



}
