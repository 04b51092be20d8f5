namespace MMC20
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class AppEvents_EventProvider
    {
        /// <summary>
        /// The events of AppEvents_Event, joined to the add_ and remove_ methods of the other part.
        /// A handler added here gets its own sink, advised on the container's connection point.
        /// </summary>
        event AppEvents_OnQuitEventHandler AppEvents_Event.OnQuit
        {
            add
            {
                this.add_OnQuit(value);
            }
            remove
            {
                this.remove_OnQuit(value);
            }
        }

        event AppEvents_OnDocumentOpenEventHandler AppEvents_Event.OnDocumentOpen
        {
            add
            {
                this.add_OnDocumentOpen(value);
            }
            remove
            {
                this.remove_OnDocumentOpen(value);
            }
        }

        event AppEvents_OnDocumentCloseEventHandler AppEvents_Event.OnDocumentClose
        {
            add
            {
                this.add_OnDocumentClose(value);
            }
            remove
            {
                this.remove_OnDocumentClose(value);
            }
        }

        event AppEvents_OnSnapInAddedEventHandler AppEvents_Event.OnSnapInAdded
        {
            add
            {
                this.add_OnSnapInAdded(value);
            }
            remove
            {
                this.remove_OnSnapInAdded(value);
            }
        }

        event AppEvents_OnSnapInRemovedEventHandler AppEvents_Event.OnSnapInRemoved
        {
            add
            {
                this.add_OnSnapInRemoved(value);
            }
            remove
            {
                this.remove_OnSnapInRemoved(value);
            }
        }

        event AppEvents_OnNewViewEventHandler AppEvents_Event.OnNewView
        {
            add
            {
                this.add_OnNewView(value);
            }
            remove
            {
                this.remove_OnNewView(value);
            }
        }

        event AppEvents_OnViewCloseEventHandler AppEvents_Event.OnViewClose
        {
            add
            {
                this.add_OnViewClose(value);
            }
            remove
            {
                this.remove_OnViewClose(value);
            }
        }

        event AppEvents_OnViewChangeEventHandler AppEvents_Event.OnViewChange
        {
            add
            {
                this.add_OnViewChange(value);
            }
            remove
            {
                this.remove_OnViewChange(value);
            }
        }

        event AppEvents_OnSelectionChangeEventHandler AppEvents_Event.OnSelectionChange
        {
            add
            {
                this.add_OnSelectionChange(value);
            }
            remove
            {
                this.remove_OnSelectionChange(value);
            }
        }

        event AppEvents_OnContextMenuExecutedEventHandler AppEvents_Event.OnContextMenuExecuted
        {
            add
            {
                this.add_OnContextMenuExecuted(value);
            }
            remove
            {
                this.remove_OnContextMenuExecuted(value);
            }
        }

        event AppEvents_OnToolbarButtonClickedEventHandler AppEvents_Event.OnToolbarButtonClicked
        {
            add
            {
                this.add_OnToolbarButtonClicked(value);
            }
            remove
            {
                this.remove_OnToolbarButtonClicked(value);
            }
        }

        event AppEvents_OnListUpdatedEventHandler AppEvents_Event.OnListUpdated
        {
            add
            {
                this.add_OnListUpdated(value);
            }
            remove
            {
                this.remove_OnListUpdated(value);
            }
        }

        /// <summary>
        /// Called by Dispose. Unadvises every sink still in the list and releases the connection
        /// point, nulling both fields together as remove_ does when its last sink goes, so a later
        /// add_ connects again through Init.
        /// </summary>
        public void Disconnect()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AppEvents_SinkHelper helper = (AppEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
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
    }
}
