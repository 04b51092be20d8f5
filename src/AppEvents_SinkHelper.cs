/*
 * Receives the application's event calls as a COM sink and forwards each to a .NET delegate. The
 * event provider creates one helper per subscribed handler, fills exactly one delegate field and
 * stores the Advise cookie in m_dwCookie for later Unadvise; every other delegate field stays
 * null, so calls for other events do nothing.
 */
namespace MMC20
{
    using System.Runtime;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None exposes no generated class interface, so COM reaches the helper only
    /// through the AppEvents interface it implements; FHidden marks the type hidden in type
    /// libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class AppEvents_SinkHelper : AppEvents
    {
        /// <summary>
        /// On a helper built by the event provider at most one of these twelve fields is set; the
        /// rest stay null.
        /// </summary>
        public AppEvents_OnQuitEventHandler m_OnQuitDelegate;
        public AppEvents_OnDocumentOpenEventHandler m_OnDocumentOpenDelegate;
        public AppEvents_OnDocumentCloseEventHandler m_OnDocumentCloseDelegate;
        public AppEvents_OnSnapInAddedEventHandler m_OnSnapInAddedDelegate;
        public AppEvents_OnSnapInRemovedEventHandler m_OnSnapInRemovedDelegate;
        public AppEvents_OnNewViewEventHandler m_OnNewViewDelegate;
        public AppEvents_OnViewCloseEventHandler m_OnViewCloseDelegate;
        public AppEvents_OnViewChangeEventHandler m_OnViewChangeDelegate;
        public AppEvents_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
        public AppEvents_OnContextMenuExecutedEventHandler m_OnContextMenuExecutedDelegate;
        public AppEvents_OnToolbarButtonClickedEventHandler m_OnToolbarButtonClickedDelegate;
        public AppEvents_OnListUpdatedEventHandler m_OnListUpdatedDelegate;
        /// <summary>
        /// Registration cookie written by Advise; it stays zero until then and is passed back to
        /// Unadvise on removal.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each event method calls its delegate only when set, so an event arriving at a helper
        /// subscribed to another event is ignored.
        /// </summary>
        public void OnQuit(Application Application)
        {
            if (m_OnQuitDelegate != null)
            {
                m_OnQuitDelegate(Application);
                return;
            }
        }

        /// <summary>
        /// Arguments are forwarded unchanged; the helper neither inspects nor keeps them.
        /// </summary>
        public void OnDocumentOpen(Document Document, int New)
        {
            if (m_OnDocumentOpenDelegate != null)
            {
                m_OnDocumentOpenDelegate(Document, New);
                return;
            }
        }

        public void OnDocumentClose(Document Document)
        {
            if (m_OnDocumentCloseDelegate != null)
            {
                m_OnDocumentCloseDelegate(Document);
                return;
            }
        }

        public void OnSnapInAdded(Document Document, SnapIn SnapIn)
        {
            if (m_OnSnapInAddedDelegate != null)
            {
                m_OnSnapInAddedDelegate(Document, SnapIn);
                return;
            }
        }

        public void OnSnapInRemoved(Document Document, SnapIn SnapIn)
        {
            if (m_OnSnapInRemovedDelegate != null)
            {
                m_OnSnapInRemovedDelegate(Document, SnapIn);
                return;
            }
        }

        public void OnNewView(View View)
        {
            if (m_OnNewViewDelegate != null)
            {
                m_OnNewViewDelegate(View);
                return;
            }
        }

        public void OnViewClose(View View)
        {
            if (m_OnViewCloseDelegate != null)
            {
                m_OnViewCloseDelegate(View);
                return;
            }
        }

        public void OnViewChange(View View, Node NewOwnerNode)
        {
            if (m_OnViewChangeDelegate != null)
            {
                m_OnViewChangeDelegate(View, NewOwnerNode);
                return;
            }
        }

        public void OnSelectionChange(View View, Nodes NewNodes)
        {
            if (m_OnSelectionChangeDelegate != null)
            {
                m_OnSelectionChangeDelegate(View, NewNodes);
                return;
            }
        }

        public void OnContextMenuExecuted(MenuItem MenuItem)
        {
            if (m_OnContextMenuExecutedDelegate != null)
            {
                m_OnContextMenuExecutedDelegate(MenuItem);
                return;
            }
        }

        /// <summary>
        /// Invokes its handler with no arguments, since this event carries none.
        /// </summary>
        public void OnToolbarButtonClicked()
        {
            if (m_OnToolbarButtonClickedDelegate != null)
            {
                m_OnToolbarButtonClickedDelegate();
                return;
            }
        }

        public void OnListUpdated(View View)
        {
            if (m_OnListUpdatedDelegate != null)
            {
                m_OnListUpdatedDelegate(View);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers; the
        /// assignments restate the default values of new fields.
        /// </summary>
        internal AppEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnQuitDelegate = null;
            this.m_OnDocumentOpenDelegate = null;
            this.m_OnDocumentCloseDelegate = null;
            this.m_OnSnapInAddedDelegate = null;
            this.m_OnSnapInRemovedDelegate = null;
            this.m_OnNewViewDelegate = null;
            this.m_OnViewCloseDelegate = null;
            this.m_OnViewChangeDelegate = null;
            this.m_OnSelectionChangeDelegate = null;
            this.m_OnContextMenuExecutedDelegate = null;
            this.m_OnToolbarButtonClickedDelegate = null;
            this.m_OnListUpdatedDelegate = null;
        }
    }
}
