/*
 * Opens one COM connection point on a weakly held container the first time any handler is added,
 * and gives every added handler its own sink helper with its own Advise cookie. All event kinds
 * share that single connection point and one helper list, and lock(this) makes add and remove
 * calls from any thread and for any event run one at a time. A remove finds the first helper
 * holding an equal delegate for that event and unadvises its cookie. When that helper was the last
 * one of any kind, the remove also releases the connection point and clears both fields, so the
 * next add starts over through Init. Dispose suppresses later finalization.
 */
namespace Dortevan.Internals 
{

using Dortevan;

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

internal sealed partial class _DGTTreeEvents_EventProvider : _DGTTreeEvents_Event, IDisposable
{
/// <summary>
/// Held as a short weak reference (trackResurrection false), so this provider does not keep the
/// event source's container alive. Init reads its Target every time it reconnects.
/// </summary>
private WeakReference m_wkConnectionPointContainer;
/// <summary>
/// Holds one sink helper per successful add, of any event kind. It is null before the first add and
/// after the last remove, which is how the remove methods tell that nothing is connected.
/// </summary>
private ArrayList m_aEventSinkHelpers  ;
/// <summary>
/// The add methods treat null as not connected and call Init before advising.
/// </summary>
private IConnectionPoint m_ConnectionPoint;

/// <summary>
/// Looks up the connection point for the event interface given by the GUID below and starts an
/// empty helper list. It is called only under the lock, from an add method, when m_ConnectionPoint
/// is null, so each reconnect gets a fresh list.
/// </summary>
private void Init()
{
IConnectionPoint tmp = null;
// The interface ID is built from its 16 raw bytes and passed by ref, as FindConnectionPoint
// requires.
Guid eventsGuid = new Guid( new byte[] { 0x24, 0xee, 0x94, 0x32, 0x6c, 0x3c, 0xd0, 0x11, 0xba, 0xdf, 0x00, 0x20, 0x18, 0x02, 0xbb, 0x87 });
((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out tmp);
m_ConnectionPoint = (IConnectionPoint) tmp;
// Created only after the lookup succeeded, so a lookup that throws leaves both fields as they
// were.
m_aEventSinkHelpers = new ArrayList();
}

/// <summary>
/// Registers a Click handler. It connects on first use, advises a new sink helper, and records the
/// helper's cookie and delegate so remove_Click can find and unadvise it later. Adding the same
/// delegate twice advises two helpers, and each one needs its own remove.
/// </summary>
public void add_Click(_DGTTreeEvents_ClickEventHandler param0)
{
lock(this)
{
// Null means either never connected or the last handler was removed. Init then reconnects and
// replaces the list.
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
// Advise hands the helper to the source as a sink and returns the cookie that identifies this one
// subscription. If Advise throws, the helper never reaches the list, so there is nothing to undo.
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ClickDelegate = param0;
// Stored only after Advise succeeded, so every helper in the list has a live cookie.
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Unsubscribes the first helper whose Click delegate equals param0 by Delegate.Equals, meaning the
/// same method and target. An unknown handler, or a call when nothing is connected, changes
/// nothing.
/// </summary>
public void remove_Click(_DGTTreeEvents_ClickEventHandler param0)
{
lock(this)
{
// A null list means no subscription of any kind is active, and m_ConnectionPoint is null as well.
if (m_aEventSinkHelpers == null)
return;
// The count is taken before removal, so an iSize of 1 below means the list is empty afterwards.
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
// Helpers added for other events leave their Click field null, so the null check skips them and
// only Click subscriptions can match.
if (tmp.m_ClickDelegate != null && tmp.m_ClickDelegate.Equals(param0))
{
// Removing inside the for loop works because every path after it breaks out at once.
m_aEventSinkHelpers.RemoveAt(i);
// The cookie saved at add time tells the source which of several advised sinks to drop.
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
// Example: with one Click and one KeyDown helper, iSize is 2 and the connection stays open for
// KeyDown. With only this helper, iSize is 1 and everything is released.
if (iSize != 1)
break;
else
{
// Released only after Unadvise, because the cookie has to go back through this same connection
// point.
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
// Both fields return to null, so the next add runs Init again and the next remove returns early.
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Same connect, advise and store sequence as add_Click, but the delegate goes into the
/// ExtendTipBegin slot, which is the only field remove_ExtendTipBegin examines.
/// </summary>
public void add_ExtendTipBegin(_DGTTreeEvents_ExtendTipBeginEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ExtendTipBeginDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Matches on the ExtendTipBegin slot alone. If this was the last helper of any event kind, the
/// shared connection point is released here too.
/// </summary>
public void remove_ExtendTipBegin(_DGTTreeEvents_ExtendTipBeginEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ExtendTipBeginDelegate != null && tmp.m_ExtendTipBeginDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// An ExtendTipEnd handler is advised on its own cookie and does not depend on any ExtendTipBegin
/// handler being registered.
/// </summary>
public void add_ExtendTipEnd(_DGTTreeEvents_ExtendTipEndEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ExtendTipEndDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Removes one ExtendTipEnd subscription per call, so a handler added three times needs three calls
/// before all three helpers are unadvised.
/// </summary>
public void remove_ExtendTipEnd(_DGTTreeEvents_ExtendTipEndEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ExtendTipEndDelegate != null && tmp.m_ExtendTipEndDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Takes the same lock as every other add and remove, so a DblClick registration cannot interleave
/// with a removal that is releasing the connection point.
/// </summary>
public void add_DblClick(_DGTTreeEvents_DblClickEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_DblClickDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Delegate equality decides the match, so a different delegate instance for the same method and
/// target still removes the DblClick helper.
/// </summary>
public void remove_DblClick(_DGTTreeEvents_DblClickEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_DblClickDelegate != null && tmp.m_DblClickDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// A null handler is advised and stored like any other, but no remove_KeyDown call can match it,
/// because a match requires a non-null KeyDown slot.
/// </summary>
public void add_KeyDown(_DGTTreeEvents_KeyDownEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_KeyDownDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// The helper leaves the list before Unadvise, so an exception from Unadvise still leaves it out of
/// the list.
/// </summary>
public void remove_KeyDown(_DGTTreeEvents_KeyDownEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_KeyDownDelegate != null && tmp.m_KeyDownDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Init runs only when m_ConnectionPoint is null, so once connected, further KeyPress adds reuse
/// the same connection point and list.
/// </summary>
public void add_KeyPress(_DGTTreeEvents_KeyPressEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_KeyPressDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Scans from index 0 and stops at the first match, so among duplicate KeyPress registrations the
/// earliest one added is unadvised first.
/// </summary>
public void remove_KeyPress(_DGTTreeEvents_KeyPressEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_KeyPressDelegate != null && tmp.m_KeyPressDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Each call allocates a new helper and a new cookie. The cookie is kept on the helper because
/// Unadvise needs it later.
/// </summary>
public void add_KeyUp(_DGTTreeEvents_KeyUpEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_KeyUpDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Returns at once when the list is null. That covers calls made before any add and calls made
/// after the final removal released the connection.
/// </summary>
public void remove_KeyUp(_DGTTreeEvents_KeyUpEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_KeyUpDelegate != null && tmp.m_KeyUpDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Helpers are appended in registration order whatever their event kind, so MouseDown helpers can
/// be interleaved with those of other events.
/// </summary>
public void add_MouseDown(_DGTTreeEvents_MouseDownEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_MouseDownDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// The scan walks helpers of every event kind, since MouseDown helpers are not kept in a separate
/// list.
/// </summary>
public void remove_MouseDown(_DGTTreeEvents_MouseDownEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_MouseDownDelegate != null && tmp.m_MouseDownDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Follows add_Click step for step, filling the MouseMove slot before the helper is appended under
/// the lock.
/// </summary>
public void add_MouseMove(_DGTTreeEvents_MouseMoveEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_MouseMoveDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// When no MouseMove helper matches, the list, the connection point and all cookies stay untouched.
/// </summary>
public void remove_MouseMove(_DGTTreeEvents_MouseMoveEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_MouseMoveDelegate != null && tmp.m_MouseMoveDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// If Init throws because the connection point cannot be found, no helper is created and
/// m_ConnectionPoint stays null for the next attempt.
/// </summary>
public void add_MouseUp(_DGTTreeEvents_MouseUpEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_MouseUpDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Example: with helpers [MouseUp A, MouseDown B], removing A gives an iSize of 2, so the
/// connection stays open and B remains advised.
/// </summary>
public void remove_MouseUp(_DGTTreeEvents_MouseUpEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_MouseUpDelegate != null && tmp.m_MouseUpDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Registers a NodeDragBegin handler on its own helper and cookie. The other drag events,
/// NodeDragOver and NodeDragDrop, are registered through their own add methods.
/// </summary>
public void add_NodeDragBegin(_DGTTreeEvents_NodeDragBeginEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_NodeDragBeginDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Compares only the NodeDragBegin slot, so it never touches helpers registered for NodeDragOver or
/// NodeDragDrop.
/// </summary>
public void remove_NodeDragBegin(_DGTTreeEvents_NodeDragBeginEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_NodeDragBeginDelegate != null && tmp.m_NodeDragBeginDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Independent of add_Click: a ClickColumn handler gets its own helper even when a Click handler is
/// already registered.
/// </summary>
public void add_ClickColumn(_DGTTreeEvents_ClickColumnEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ClickColumnDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// When this removal empties the list, Marshal.ReleaseComObject drops the runtime callable
/// wrapper's reference to the connection point.
/// </summary>
public void remove_ClickColumn(_DGTTreeEvents_ClickColumnEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ClickColumnDelegate != null && tmp.m_ClickColumnDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Fills the ClickNode slot. Like every add, it leaves the other delegate slots of the new helper
/// unset.
/// </summary>
public void add_ClickNode(_DGTTreeEvents_ClickNodeEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ClickNodeDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Removing a ClickNode handler never touches Click or ClickColumn helpers, whose ClickNode slot is
/// null.
/// </summary>
public void remove_ClickNode(_DGTTreeEvents_ClickNodeEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ClickNodeDelegate != null && tmp.m_ClickNodeDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Registers a ColumnAfterMove handler, with a separate helper from any ColumnBeforeMove
/// registration.
/// </summary>
public void add_ColumnAfterMove(_DGTTreeEvents_ColumnAfterMoveEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ColumnAfterMoveDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Finding a match unadvises exactly one ColumnAfterMove helper and then leaves the loop.
/// </summary>
public void remove_ColumnAfterMove(_DGTTreeEvents_ColumnAfterMoveEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ColumnAfterMoveDelegate != null && tmp.m_ColumnAfterMoveDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// The before-move and after-move events each need their own add, and each add produces its own
/// cookie.
/// </summary>
public void add_ColumnBeforeMove(_DGTTreeEvents_ColumnBeforeMoveEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ColumnBeforeMoveDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// When the ColumnBeforeMove helper is the only entry left, this call also releases the connection
/// point and nulls the list.
/// </summary>
public void remove_ColumnBeforeMove(_DGTTreeEvents_ColumnBeforeMoveEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ColumnBeforeMoveDelegate != null && tmp.m_ColumnBeforeMoveDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Registers a HorzScroll handler under the shared lock, reconnecting through Init if an earlier
/// removal had released the connection.
/// </summary>
public void add_HorzScroll(_DGTTreeEvents_HorzScrollEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_HorzScrollDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Leaves VertScroll helpers alone, since only the HorzScroll slot is compared.
/// </summary>
public void remove_HorzScroll(_DGTTreeEvents_HorzScrollEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_HorzScrollDelegate != null && tmp.m_HorzScrollDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Fills the NodeDataRequest slot of a freshly advised helper and appends that helper to the shared
/// list.
/// </summary>
public void add_NodeDataRequest(_DGTTreeEvents_NodeDataRequestEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_NodeDataRequestDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// A second remove_NodeDataRequest with the same handler after its only helper is gone finds
/// nothing and returns without changes.
/// </summary>
public void remove_NodeDataRequest(_DGTTreeEvents_NodeDataRequestEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_NodeDataRequestDelegate != null && tmp.m_NodeDataRequestDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Registers a ScrollTipBegin handler. The ScrollTipEnd registration is separate and not implied by
/// this one.
/// </summary>
public void add_ScrollTipBegin(_DGTTreeEvents_ScrollTipBeginEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ScrollTipBeginDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Returns early on a null list, so removing a ScrollTipBegin handler after everything was released
/// is harmless.
/// </summary>
public void remove_ScrollTipBegin(_DGTTreeEvents_ScrollTipBeginEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ScrollTipBeginDelegate != null && tmp.m_ScrollTipBeginDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Same sequence as add_Click, with the delegate placed in the ScrollTipEnd slot.
/// </summary>
public void add_ScrollTipEnd(_DGTTreeEvents_ScrollTipEndEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ScrollTipEndDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Unadvises only the first matching ScrollTipEnd helper and keeps later duplicates advised.
/// </summary>
public void remove_ScrollTipEnd(_DGTTreeEvents_ScrollTipEndEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ScrollTipEndDelegate != null && tmp.m_ScrollTipEndDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Each VertScroll registration costs one Advise call and one list entry, even for a repeated
/// handler.
/// </summary>
public void add_VertScroll(_DGTTreeEvents_VertScrollEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_VertScrollDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Matches on the VertScroll slot and uses that helper's own cookie for Unadvise.
/// </summary>
public void remove_VertScroll(_DGTTreeEvents_VertScrollEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_VertScrollDelegate != null && tmp.m_VertScrollDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Registers a ColumnResize handler, connecting first if m_ConnectionPoint is null.
/// </summary>
public void add_ColumnResize(_DGTTreeEvents_ColumnResizeEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ColumnResizeDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// The iSize check counts helpers of every event kind, so other registrations keep the connection
/// open after a ColumnResize handler is removed.
/// </summary>
public void remove_ColumnResize(_DGTTreeEvents_ColumnResizeEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ColumnResizeDelegate != null && tmp.m_ColumnResizeDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Registers a NodeDragDrop handler on a new helper. Its cookie is unique to this subscription.
/// </summary>
public void add_NodeDragDrop(_DGTTreeEvents_NodeDragDropEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_NodeDragDropDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Unadvising a NodeDragDrop helper leaves any NodeDragBegin or NodeDragOver helpers advised.
/// </summary>
public void remove_NodeDragDrop(_DGTTreeEvents_NodeDragDropEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_NodeDragDropDelegate != null && tmp.m_NodeDragDropDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Fills the NodeDragOver slot. Repeated adds of one handler create repeated subscriptions.
/// </summary>
public void add_NodeDragOver(_DGTTreeEvents_NodeDragOverEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_NodeDragOverDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Removes the first NodeDragOver match and releases the connection when the list had just that one
/// entry.
/// </summary>
public void remove_NodeDragOver(_DGTTreeEvents_NodeDragOverEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_NodeDragOverDelegate != null && tmp.m_NodeDragOverDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Registers an Expand handler. Collapse handlers are registered separately through add_Collapse.
/// </summary>
public void add_Expand(_DGTTreeEvents_ExpandEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_ExpandDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Only the Expand slot is compared, so Collapse helpers are never unadvised here.
/// </summary>
public void remove_Expand(_DGTTreeEvents_ExpandEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_ExpandDelegate != null && tmp.m_ExpandDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Follows add_Click, placing the delegate in the Collapse slot of a newly advised helper.
/// </summary>
public void add_Collapse(_DGTTreeEvents_CollapseEventHandler param0)
{
lock(this)
{
if (m_ConnectionPoint == null)
Init();
_DGTTreeEvents_SinkHelper tmp = new _DGTTreeEvents_SinkHelper();
int tmp0 = new int();
m_ConnectionPoint.Advise(tmp, out tmp0);
tmp.m_dwCookie = tmp0;
tmp.m_CollapseDelegate = param0;
m_aEventSinkHelpers.Add(tmp);
}
}

/// <summary>
/// Example: with helpers [Collapse A], removing A sees an iSize of 1, unadvises, releases the
/// connection point and nulls both fields.
/// </summary>
public void remove_Collapse(_DGTTreeEvents_CollapseEventHandler param0)
{
lock(this)
{
if (m_aEventSinkHelpers == null)
return;
int iSize = m_aEventSinkHelpers.Count;
for (int i = 0; i < iSize; i++)
{
_DGTTreeEvents_SinkHelper tmp = (_DGTTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
if (tmp.m_CollapseDelegate != null && tmp.m_CollapseDelegate.Equals(param0))
{
m_aEventSinkHelpers.RemoveAt(i);
m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
if (iSize != 1)
break;
else
{
Marshal.ReleaseComObject(m_ConnectionPoint);
m_ConnectionPoint = null;
m_aEventSinkHelpers = null;
}

break;
}
}
}
}

/// <summary>
/// Casts the argument to IConnectionPointContainer up front, so an object without that interface
/// fails here with InvalidCastException rather than at the first add. No connection is made until
/// the first add.
/// </summary>
public _DGTTreeEvents_EventProvider(object param0)
{
m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) param0, false);
}

public void Dispose()
{
    lock (this)
    {
        if (m_ConnectionPoint != null)
        {
            foreach (_DGTTreeEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
            {
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            }
            Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }
    }
GC.SuppressFinalize(this);
}
}
}
