/*
 * Bridges the twelve COM application events to .NET delegates by keeping one sink helper per
 * subscribed handler. The constructor stores the event source's connection point container, and
 * the first add after construction, or after the last remove, calls Init to find the connection
 * point and create the helper list. Every add method registers a fresh helper with Advise and
 * records its cookie and handler. Every remove method finds the first helper holding an equal
 * handler for that event, unadvises it, and releases the connection point once the shared list
 * would be empty. All add and remove methods lock the provider instance, so the connection point,
 * list and cookies change under one monitor.
 */
namespace MMC20
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class AppEvents_EventProvider : AppEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime; Init asks it for the
        /// connection point again each time the previous one has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list shared by all twelve events, holding one helper per subscribed handler. It is
        /// null before the first add and again after the last helper is removed, which is how the
        /// remove methods know there is nothing to search.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; add methods test it to decide whether Init must run, and
        /// remove methods release and null it together with the list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Every caller holds the provider's lock and calls this only while the connection point is
        /// null, so no registered helper is dropped when the list is replaced.
        /// </summary>
        private void Init()
        {
            // The GUID of the AppEvents interface selects which outgoing interface's connection
            // point the container is asked for.
            Guid riid = typeof(AppEvents).GUID;
            // A failing HRESULT surfaces as an exception, so in that case the list below is not
            // created and the add method's lock is still released by its finally block.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            // The list is created here rather than in the constructor so that it is rebuilt after
            // a teardown has set it to null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call subscribes independently: adding the same handler twice creates two helpers
        /// and two Advise registrations, so the handler runs once per registration on each OnQuit
        /// event until it has been removed twice.
        /// </summary>
        public void add_OnQuit(AppEvents_OnQuitEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Locks the provider instance itself. lockTaken is set only once the lock is held,
                // so the finally never exits a lock this thread did not take.
                Monitor.Enter(this, ref lockTaken);
                // True on the first subscription of any event, and again after the last handler of
                // any event was removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper per handler keeps cookies one-to-one with handlers, so a later
                // remove can unadvise exactly one subscription.
                helper = new AppEvents_SinkHelper();
                // Advise hands the helper to the COM source as its AppEvents sink and writes the
                // registration cookie straight into the helper's field. If Advise throws, the
                // helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The handler is attached after Advise; an OnQuit that arrives in between finds
                // the field null, and the helper does nothing.
                helper.m_OnQuitDelegate = h;
                // Only helpers that Advise accepted enter the list, so every entry holds a cookie
                // that Unadvise can use.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper, in list order, whose OnQuit handler
        /// equals h. A handler that was never added, or a null h, matches nothing and the method
        /// returns without change.
        /// </summary>
        public void remove_OnQuit(AppEvents_OnQuitEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The list is null before any add and after the final removal, so there is then
                // nothing to search.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count includes helpers of every event type, since the list is shared; it is
                    // read before RemoveAt, so the teardown test below sees the size including the
                    // entry being removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers created for other events have a null OnQuit field and are
                        // skipped. Delegate equality compares target and method, so a new delegate
                        // built from the same method and instance matches the one that was added.
                        if ((helper.m_OnQuitDelegate != null) && helper.m_OnQuitDelegate.Equals(h))
                        {
                            // Removing by index inside the loop works only because break follows;
                            // continuing would skip the element that shifts into slot i.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie from Advise identifies this single registration, so the
                            // COM source stops calling this helper while other helpers stay
                            // connected.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one OnQuit and one OnNewView helper, count is 2 and
                            // removing OnQuit keeps the connection; a later remove of the
                            // OnNewView handler sees count 1 and tears down.
                            if (count <= 1)
                            {
                                // Releases the runtime callable wrapper's hold on the connection
                                // point once no sink remains registered through it.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list as well as the connection point returns the
                                // provider to its unconnected state, so the next add of any event
                                // runs Init again.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so duplicates of h stay subscribed and
                            // need one remove call each.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as the OnQuit subscription, storing h in the helper's document-open field;
        /// the helper passes the document and the New value through to h unchanged.
        /// </summary>
        public void add_OnDocumentOpen(AppEvents_OnDocumentOpenEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A caller that only subscribes document events still connects here on first use,
                // since one connection point serves all twelve events.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                // The cookie is in the helper before the helper is listed, which the remove
                // methods rely on when they call Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDocumentOpenDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Searches only the document-open fields, so a handler subscribed to several events must
        /// be removed from each event separately.
        /// </summary>
        public void remove_OnDocumentOpen(AppEvents_OnDocumentOpenEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Example: helpers for two document-open handlers and one quit handler give
                    // count 3; removing one document-open handler leaves two entries and keeps the
                    // connection.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnDocumentOpenDelegate != null) && helper.m_OnDocumentOpenDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown happens only when the removed helper was the last entry of
                            // any event type.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors the other add methods; the lock below is the same instance monitor, so this
        /// cannot interleave with a concurrent add or remove of any event.
        /// </summary>
        public void add_OnDocumentClose(AppEvents_OnDocumentCloseEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                // If Advise throws here, the exception propagates to the caller after the finally
                // block releases the lock, and the list is unchanged.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDocumentCloseDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// If h was added twice, the earlier helper is removed first because the loop scans from
        /// index 0.
        /// </summary>
        public void remove_OnDocumentClose(AppEvents_OnDocumentCloseEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // An equal delegate subscribed to a different event lives in another field
                        // and does not match here.
                        if ((helper.m_OnDocumentCloseDelegate != null) && helper.m_OnDocumentCloseDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // From here on m_ConnectionPoint is null and is not used again
                                // until Init supplies a new one.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to snap-in additions; h receives the Document and SnapIn arguments exactly
        /// as the COM source passes them.
        /// </summary>
        public void add_OnSnapInAdded(AppEvents_OnSnapInAddedEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                // Registers a separate sink, so the source calls this helper's OnSnapInAdded
                // alongside every other registered helper.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnSnapInAddedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matching uses Equals on the stored delegate, not reference identity, so passing an equal
        /// delegate instance is enough.
        /// </summary>
        public void remove_OnSnapInAdded(AppEvents_OnSnapInAddedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnSnapInAddedDelegate != null) && helper.m_OnSnapInAddedDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a single snap-in-added helper gives count 1, so removing it
                            // also releases the connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Like the snap-in-added subscription but fills the snap-in-removed field; the two events
        /// use separate helpers even for the same handler target.
        /// </summary>
        public void add_OnSnapInRemoved(AppEvents_OnSnapInRemovedEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnSnapInRemovedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Helpers whose snap-in-removed field is null, which includes every helper created by the
        /// other add methods, are passed over.
        /// </summary>
        public void remove_OnSnapInRemoved(AppEvents_OnSnapInRemovedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnSnapInRemovedDelegate != null) && helper.m_OnSnapInRemovedDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs only for the matched helper; all other registrations
                            // and their cookies are untouched.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to the new-view event; the View argument from the source reaches h
        /// unchanged.
        /// </summary>
        public void add_OnNewView(AppEvents_OnNewViewEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                // As with every add, the cookie written here is the only link between this
                // subscription and a later Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnNewViewDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// With no match the loop runs count times and leaves the list and connection point
        /// unchanged.
        /// </summary>
        public void remove_OnNewView(AppEvents_OnNewViewEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnNewViewDelegate != null) && helper.m_OnNewViewDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: four helpers of mixed events give count 4; after this
                            // removal three remain and the connection stays open.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to the view-close event; h receives the View argument.
        /// </summary>
        public void add_OnViewClose(AppEvents_OnViewCloseEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init runs here only when no handler of any event is currently subscribed.
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnViewCloseDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose view-close delegate equals h; others holding the same
        /// handler stay registered.
        /// </summary>
        public void remove_OnViewClose(AppEvents_OnViewCloseEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnViewCloseDelegate != null) && helper.m_OnViewCloseDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when this removal empties the shared list, so no
                                // other helper is still advised on this connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to the view-change event; h receives the View and the new owner Node.
        /// </summary>
        public void add_OnViewChange(AppEvents_OnViewChangeEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The delegate field is set while the lock is held, so a concurrent remove cannot
                // observe the helper in the list without its handler.
                helper.m_OnViewChangeDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search as the other removes, restricted to the view-change fields.
        /// </summary>
        public void remove_OnViewChange(AppEvents_OnViewChangeEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnViewChangeDelegate != null) && helper.m_OnViewChangeDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing here means the next add, of any event, repeats
                                // FindConnectionPoint through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to the selection-change event; h receives the View and the Nodes collection
        /// as passed.
        /// </summary>
        public void add_OnSelectionChange(AppEvents_OnSelectionChangeEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnSelectionChangeDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only the first equal selection-change handler is removed per call.
        /// </summary>
        public void remove_OnSelectionChange(AppEvents_OnSelectionChangeEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnSelectionChangeDelegate != null) && helper.m_OnSelectionChangeDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After release the provider holds no connection point or list
                                // until the next add.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to the context-menu event; h receives the MenuItem argument.
        /// </summary>
        public void add_OnContextMenuExecuted(AppEvents_OnContextMenuExecutedEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnContextMenuExecutedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one context-menu subscription, unadvising only that helper's cookie.
        /// </summary>
        public void remove_OnContextMenuExecuted(AppEvents_OnContextMenuExecutedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnContextMenuExecutedDelegate != null) && helper.m_OnContextMenuExecutedDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a lone context-menu helper gives count 1, so its removal
                            // disconnects the provider entirely.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to the toolbar-button event, which carries no arguments.
        /// </summary>
        public void add_OnToolbarButtonClicked(AppEvents_OnToolbarButtonClickedEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnToolbarButtonClickedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first toolbar-button helper whose delegate equals h.
        /// </summary>
        public void remove_OnToolbarButtonClicked(AppEvents_OnToolbarButtonClickedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnToolbarButtonClickedDelegate != null) && helper.m_OnToolbarButtonClickedDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count was read before RemoveAt, so 1 here means the list is now
                            // empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes h to the list-updated event; h receives the View argument.
        /// </summary>
        public void add_OnListUpdated(AppEvents_OnListUpdatedEventHandler h)
        {
            AppEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new AppEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnListUpdatedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Last of the twelve removes; same first-match, single-removal rule as the others.
        /// </summary>
        public void remove_OnListUpdated(AppEvents_OnListUpdatedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnListUpdatedDelegate != null) && helper.m_OnListUpdatedDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown nulls the list, so a later remove call on any event returns
                            // at the null check.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container; no COM call is made until the first add.
        /// </summary>
        public AppEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if container does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs Disconnect, which unadvises every sink and releases the connection point. The class
        /// has no finalizer, so SuppressFinalize has nothing to stop.
        /// </summary>
        public void Dispose()
        {
            this.Disconnect();
            GC.SuppressFinalize(this);
        }
    }
}
