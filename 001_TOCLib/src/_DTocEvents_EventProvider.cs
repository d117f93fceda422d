/*
 * Connects .NET delegates to COM events raised through a connection point on the object passed to
 * the constructor, by implementing the add and remove accessors of _DTocEvents_Event. Each add
 * accessor finds the connection point through Init if none is held yet, advises a new
 * _DTocEvents_SinkHelper that carries only that one delegate, and appends it with its cookie to a
 * list that every event kind shares. Each remove accessor unadvises and drops the first helper
 * whose field for that event equals the handler. Removing the last helper also releases the
 * connection point and clears both fields, so the next add starts over. Every accessor runs under
 * a Monitor lock on this instance.
 */
#pragma warning disable 1591

namespace TOCLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    internal sealed partial class _DTocEvents_EventProvider : _DTocEvents_Event, System.IDisposable
    {
        
        // Private class-scope variables that hold a reference to IConnectionPointContainer
        // and a list of helpers that store callback methods and event cookies.
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one _DTocEvents_SinkHelper per successful add call, for all event kinds, in the
        /// order they were added. Init creates it together with the connection point, and it is set
        /// back to null when the last helper is removed, so a null list means no helper is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface, found lazily by Init. Every add accessor
        /// checks it for null to decide whether Init must run, and the remove accessors release and
        /// clear it when the last helper is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the GUID below on the container given to the
        /// constructor, and starts a new, empty helper list. It is called only from add accessors,
        /// inside their lock, whenever m_ConnectionPoint is null. It therefore runs again after a
        /// removal has emptied the list.
        /// </summary>
        private void Init()
        {
            // Receives the connection point from FindConnectionPoint; it is copied to the field
            // only after the lookup returns.
            IConnectionPoint pCP = null;
            // The sixteen bytes go to the Guid(byte[]) constructor, which requires exactly 16
            // bytes. They form the interface ID whose connection point is requested.
            System.Guid g = new System.Guid(new byte[] {
                        238,
                        169,
                        1,
                        130,
                        190,
                        211,
                        53,
                        73,
                        133,
                        86,
                        148,
                        104,
                        159,
                        185,
                        123,
                        10});
            // The interop signature takes the GUID by reference and returns the connection point
            // through pCP. A failing HRESULT surfaces as an exception, which leaves both fields
            // unchanged. The exception leaves the add accessor after its finally block has
            // released the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            // Stored only after the lookup has returned. From here on, the add accessors skip Init
            // until a final removal clears this field again.
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            // A fresh list replaces the field, which is already null when this runs after a full
            // removal. The list and the connection point therefore become non-null together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a Click handler by opening a separate advisory connection for it. Every call
        /// advises a new helper and receives its own cookie, even for a handler already added.
        /// Adding the same handler twice therefore advises it twice, and it needs two removals.
        /// </summary>
        public void add_Click(_DTocEvents_ClickEventHandler handler)
        {
            // Locks on this instance so that Init, Advise and the list update act as one step with
            // respect to the other accessors. Any other code that locks on this same object shares
            // the lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup: the connection point is null before the first add, and again after
                // the last handler of any kind has been removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each handler gets its own helper object. Only the field for this event is set on
                // it by this accessor.
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                // Advise gives the helper to the COM source as the event sink and returns a cookie
                // that identifies this connection. If Advise throws, the helper is never stored,
                // while the connection point found by Init stays in place for later calls.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because Unadvise needs it later. remove_Click
                // finds the helper by its delegate and passes this value back.
                helper.m_dwCookie = cookie;
                // remove_Click looks for the handler by comparing this field with Equals.
                helper.m_ClickDelegate = handler;
                // Storing the helper is what lets a later removal find its cookie. The list keeps
                // insertion order, so removals scan the oldest helpers first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so an exception never leaves the lock
                // held.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one Click handler. It scans the shared list for the first helper whose
        /// Click field equals the handler, unadvises that helper's cookie and drops it. A null,
        /// unknown or already removed handler matches nothing, and the call changes nothing. When
        /// the removed helper was the only one of any kind, the connection point is released as
        /// well.
        /// </summary>
        public void remove_Click(_DTocEvents_ClickEventHandler handler)
        {
            // Takes the same lock as the add accessors, so the scan never runs while another
            // accessor is changing the list or the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last helper has been removed; in
                // both cases there is nothing to unsubscribe.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read only once. That is enough because the loop exits right
                    // after any RemoveAt, so this outdated value is never used to index the
                    // shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    // The list can be empty but not null, for example when Init ran and Advise
                    // then threw. This guard stops the do-while body, which always runs at least
                    // once, from reading index 0 of an empty list.
                    if ((0 < count))
                    {
                        // Linear scan in insertion order over helpers of every event kind.
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only the first matching helper is removed, so a handler added twice
                            // needs two removals. Delegate.Equals compares target and method, so a
                            // new delegate built from the same method on the same object also
                            // matches. Passing null never matches.
                            if (((helper.m_ClickDelegate != null) 
                                        && helper.m_ClickDelegate.Equals(handler)))
                            {
                                // The helper leaves the list first; its cookie is still held in
                                // the local variable for the Unadvise call that follows.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends the COM connection that add_Click opened for this helper,
                                // using the cookie that Advise returned.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before RemoveAt, so 1 < count means other
                                // helpers, for any event, still use the connection point, and it
                                // must be kept. Example: with one Click helper and one KeyUp
                                // helper, count is 2, so removing the Click helper breaks here and
                                // keeps the connection point for KeyUp.
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when the removed helper was the only one (count
                                    // was 1). The runtime-callable wrapper's reference to the
                                    // connection point is released.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                // Clearing both fields returns the object to its starting state,
                                // so the next add of any event calls Init again and gets a fresh
                                // connection point and list.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                // Leaves the loop right away; count no longer matches the list.
                                break;
                            }
                            // Moves to the next helper. If nothing matches, the loop ends after
                            // count entries with nothing changed.
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                // Releases the lock even if Unadvise or ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as add_Click, but stores the handler in the helper's DblClick
        /// field. The list and connection point are shared by all event kinds, so a DblClick
        /// subscription also keeps the connection point in place for the others.
        /// </summary>
        public void add_DblClick(_DTocEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                // One Advise per handler: two DblClick handlers mean two helpers and two cookies
                // on the one connection point.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_Click for DblClick. It compares only the DblClick field, so a Click
        /// helper holding an equal delegate is left alone.
        /// </summary>
        public void remove_DblClick(_DTocEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_DblClickDelegate != null) 
                                        && helper.m_DblClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Worked case: the list is [Click helper, DblClick helper], and
                                // the DblClick handler is removed. count is 2, i reaches 1, and
                                // the helper is removed and unadvised. Since 1 < 2, the loop
                                // breaks and the connection point is kept for Click.
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyDown handler. The first add of any kind after construction, or after a
        /// full removal, pays for the FindConnectionPoint lookup; later adds only call Advise.
        /// </summary>
        public void add_KeyDown(_DTocEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Cookie first, then delegate. remove_KeyDown reads both back: the delegate to
                // find the helper, and the cookie to unadvise it.
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose KeyDown field equals the handler; any later KeyDown
        /// helpers in the list stay advised.
        /// </summary>
        public void remove_KeyDown(_DTocEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_KeyDownDelegate != null) 
                                        && helper.m_KeyDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // When this KeyDown helper was the only entry, the connection
                                    // point is released too, and both fields are cleared below.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyPress handler under the lock. If FindConnectionPoint or Advise throws,
        /// nothing is added to the list and the exception reaches the caller.
        /// </summary>
        public void add_KeyPress(_DTocEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the KeyPress field is set by this accessor, and remove_KeyPress looks only
                // at this field when it searches.
                helper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a KeyPress handler. A handler that was never added, or was already removed,
        /// leaves the list and connection point as they were.
        /// </summary>
        public void remove_KeyPress(_DTocEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_KeyPressDelegate != null) 
                                        && helper.m_KeyPressDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The connection point is released only on the last removal. With
                                // three helpers in the list, count is 3, so this removal simply
                                // breaks.
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyUp handler through its own helper and cookie, placed after any helpers
        /// already in the shared list.
        /// </summary>
        public void add_KeyUp(_DTocEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                // m_ConnectionPoint is not null here when Init succeeded, because the check above
                // ran Init under the same lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the oldest KeyUp helper whose delegate equals the handler.
        /// </summary>
        public void remove_KeyUp(_DTocEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_KeyUpDelegate != null) 
                                        && helper.m_KeyUpDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // The count == 1 path: the connection point is released before
                                    // both fields are cleared, so the cleared field no longer
                                    // points at a wrapper still in use.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a HyperText handler. The helper passed to Advise is the sink the COM source
        /// is given, and the list keeps a reference to it until it is removed.
        /// </summary>
        public void add_HyperText(_DTocEvents_HyperTextEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in the HyperText field, which remove_HyperText compares using Equals.
                helper.m_HyperTextDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a HyperText handler, scanning from the start of the list and stopping at
        /// the first match.
        /// </summary>
        public void remove_HyperText(_DTocEvents_HyperTextEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_HyperTextDelegate != null) 
                                        && helper.m_HyperTextDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie that add_HyperText recorded for this
                                // same helper, so only that one connection ends.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an Html handler. Any error from Init or Advise propagates to the caller after
        /// the lock is released.
        /// </summary>
        public void add_Html(_DTocEvents_HtmlEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                // The out cookie starts at 0 and is overwritten by Advise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HtmlDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an Html handler. When nothing is subscribed the list is null, and the
        /// method returns without scanning.
        /// </summary>
        public void remove_Html(_DTocEvents_HtmlEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_HtmlDelegate != null) 
                                        && helper.m_HtmlDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Last helper removed: the wrapper's reference count for the
                                    // connection point is decremented here.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Modified handler. Each call grows the shared list by one helper, whether or
        /// not an equal handler is already present.
        /// </summary>
        public void add_Modified(_DTocEvents_ModifiedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This is the field remove_Modified compares, so a Modified handler can only be
                // removed through that accessor.
                helper.m_ModifiedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a Modified handler, comparing only the Modified field of each helper.
        /// </summary>
        public void remove_Modified(_DTocEvents_ModifiedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ModifiedDelegate != null) 
                                        && helper.m_ModifiedDelegate.Equals(handler)))
                            {
                                // RemoveAt shifts later helpers down by one. The loop exits right
                                // after, so the shifted indices are never visited.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an UpdateToolbar handler with its own helper and cookie. The lock keeps two
        /// concurrent adds from both running Init.
        /// </summary>
        public void add_UpdateToolbar(_DTocEvents_UpdateToolbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the only handle to this connection, so it must reach
                // the helper before the helper is stored.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdateToolbarDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first UpdateToolbar helper whose delegate equals the handler.
        /// </summary>
        public void remove_UpdateToolbar(_DTocEvents_UpdateToolbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_UpdateToolbarDelegate != null) 
                                        && helper.m_UpdateToolbarDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                // After the last removal, the next add of any event, not only
                                // UpdateToolbar, rebuilds the connection through Init.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an UpdateStatusbar handler. Its helper joins the same list as helpers of
        /// every other event, so the list mixes event kinds in the order they were added.
        /// </summary>
        public void add_UpdateStatusbar(_DTocEvents_UpdateStatusbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set after the cookie; remove_UpdateStatusbar matches on this field alone.
                helper.m_UpdateStatusbarDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an UpdateStatusbar handler. Helpers whose UpdateStatusbar field is null
        /// fail the first test and are skipped without calling Equals.
        /// </summary>
        public void remove_UpdateStatusbar(_DTocEvents_UpdateStatusbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_UpdateStatusbarDelegate != null) 
                                        && helper.m_UpdateStatusbarDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when this UpdateStatusbar helper was the single
                                    // remaining entry of any kind.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseUp handler. The lock is released in the finally block whether the
        /// subscription succeeds or throws.
        /// </summary>
        public void add_MouseUp(_DTocEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The MouseUp field is what remove_MouseUp later compares against the handler it
                // is given.
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a MouseUp handler; with no matching helper, the scan runs through count
        /// entries and changes nothing.
        /// </summary>
        public void remove_MouseUp(_DTocEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseUpDelegate != null) 
                                        && helper.m_MouseUpDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Since count was taken before the removal, a value of 2 or more
                                // means helpers remain after it, and the connection point is kept.
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseDown handler with its own advisory connection, so each MouseDown
        /// subscription can be ended on its own.
        /// </summary>
        public void add_MouseDown(_DTocEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MouseDown field is set on this helper by this accessor.
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first MouseDown helper equal to the handler. Later duplicates stay
        /// until further calls remove them.
        /// </summary>
        public void remove_MouseDown(_DTocEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseDownDelegate != null) 
                                        && helper.m_MouseDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                // Clearing the field makes the next add see null and run Init
                                // again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an Action handler. Init runs here only if no connection point is currently
        /// held.
        /// </summary>
        public void add_Action(_DTocEvents_ActionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                // The helper becomes an advised sink on the shared connection point; the cookie it
                // receives is stored just below.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ActionDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an Action handler. The connection point is released only when the list
        /// becomes empty.
        /// </summary>
        public void remove_Action(_DTocEvents_ActionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ActionDelegate != null) 
                                        && helper.m_ActionDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends only this helper's connection; the other helpers keep their
                                // own cookies and stay advised.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseMove handler. Worked case: adding h1 twice creates two helpers. The
        /// first remove_MouseMove(h1) takes the older one and keeps the connection point, since
        /// count was 2. The second call sees count 1 and releases it.
        /// </summary>
        public void add_MouseMove(_DTocEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in the MouseMove field, the only field that remove_MouseMove examines.
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one MouseMove handler, the oldest matching entry.
        /// </summary>
        public void remove_MouseMove(_DTocEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && helper.m_MouseMoveDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Runs only on the single-entry path, before both fields are
                                    // set to null.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Preprocess handler. As with every add accessor, a failure in Advise leaves
        /// the list as it was.
        /// </summary>
        public void add_Preprocess(_DTocEvents_PreprocessEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // remove_Preprocess finds this helper by comparing this field with Equals.
                helper.m_PreprocessDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a Preprocess handler. Passing null matches nothing, because Equals(null) is
        /// false on a non-null delegate.
        /// </summary>
        public void remove_Preprocess(_DTocEvents_PreprocessEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_PreprocessDelegate != null) 
                                        && helper.m_PreprocessDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Last helper: the connection point wrapper is released, then
                                    // both fields are cleared below.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a TextDrop handler through a new helper and a new cookie on the shared
        /// connection point.
        /// </summary>
        public void add_TextDrop(_DTocEvents_TextDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The TextDrop field holds this handler for remove_TextDrop to match later.
                helper.m_TextDropDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a TextDrop handler. A null list, for instance after all handlers were
        /// removed, makes this a no-op.
        /// </summary>
        public void remove_TextDrop(_DTocEvents_TextDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_TextDropDelegate != null) 
                                        && helper.m_TextDropDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie passed here is the one add_TextDrop stored on this
                                // helper.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a TextDrag handler. Advise is called on the connection point that Init found
        /// for the container given to the constructor.
        /// </summary>
        public void add_TextDrag(_DTocEvents_TextDragEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the TextDrag field is set on this helper by this accessor.
                helper.m_TextDragDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the oldest TextDrag helper whose delegate equals the handler.
        /// </summary>
        public void remove_TextDrag(_DTocEvents_TextDragEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_TextDragDelegate != null) 
                                        && helper.m_TextDragDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Keeps the connection point when other helpers of any kind
                                // remain, because count, the size before removal, is above 1.
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a TextBeforeDrop handler. The subscription lasts until remove_TextBeforeDrop
        /// is called with an equal delegate.
        /// </summary>
        public void add_TextBeforeDrop(_DTocEvents_TextBeforeDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // remove_TextBeforeDrop compares this field when it searches the list.
                helper.m_TextBeforeDropDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a TextBeforeDrop handler, checking helpers in the order they were added.
        /// </summary>
        public void remove_TextBeforeDrop(_DTocEvents_TextBeforeDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_TextBeforeDropDelegate != null) 
                                        && helper.m_TextBeforeDropDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Only when this was the last helper: the connection point is
                                    // released so that a later add starts from Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a PageSizeChanging handler with its own helper. Several PageSizeChanging
        /// handlers each hold a separate cookie.
        /// </summary>
        public void add_PageSizeChanging(_DTocEvents_PageSizeChangingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The PageSizeChanging field links this helper to the handler for
                // remove_PageSizeChanging.
                helper.m_PageSizeChangingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one PageSizeChanging handler. Other event kinds' helpers are skipped
        /// because their PageSizeChanging field fails the null check.
        /// </summary>
        public void remove_PageSizeChanging(_DTocEvents_PageSizeChangingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_PageSizeChangingDelegate != null) 
                                        && helper.m_PageSizeChangingDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached when count was 1: the connection point is released
                                    // before the fields are reset.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ControlCreated handler. If no connection point is held yet, this call finds
        /// one first.
        /// </summary>
        public void add_ControlCreated(_DTocEvents_ControlCreatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The ControlCreated field holds this handler; remove_ControlCreated reads this
                // same field.
                helper.m_ControlCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first ControlCreated helper equal to the handler, and releases the
        /// connection point if that empties the list.
        /// </summary>
        public void remove_ControlCreated(_DTocEvents_ControlCreatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ControlCreatedDelegate != null) 
                                        && helper.m_ControlCreatedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                // Reset so that any following add rebuilds the connection point
                                // and list through Init.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a SetUserField handler using the same add pattern: lazy Init, one Advise,
        /// then cookie, delegate and list entry.
        /// </summary>
        public void add_SetUserField(_DTocEvents_SetUserFieldEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // remove_SetUserField finds this helper through the SetUserField field.
                helper.m_SetUserFieldDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a SetUserField handler. When nothing matches, the list and the connection
        /// point are left untouched.
        /// </summary>
        public void remove_SetUserField(_DTocEvents_SetUserFieldEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do 
                        {
                            _DTocEvents_SinkHelper helper = ((_DTocEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_SetUserFieldDelegate != null) 
                                        && helper.m_SetUserFieldDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // The only-helper case: the connection point is released, and
                                    // both fields are cleared right after.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                }
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Get an IConnectionPointContainer object and hold a
        // reference to it.
        public _DTocEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the container does not implement
            // IConnectionPointContainer. No connection point is looked up yet; that waits for the
            // first add.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs finalization now, instead of leaving it to the garbage collector, and then turns
        /// off the later finalizer call.
        /// </summary>
        public void Dispose()
        {
            // GetMethod finds the non-public Finalize declared on System.Object. Invoke dispatches
            // it virtually, so whichever Finalize override this instance has is the one that runs.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Finalization has just been run by hand, so the garbage collector is told not to run
            // it again for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
