/*
 * Declares .NET views of the console's COM automation types, so managed code can create the
 * console application, work with its documents, list columns and extensions, and receive its
 * events. The types marked ComImport with a Guid stand for existing COM interfaces or classes;
 * their members have no bodies, and the runtime forwards each call to the COM object. Event calls
 * flow the other way: the console calls the dispatch-only AppEvents interface, and AppEvents_Event
 * with its delegate types turns those calls into .NET events on ApplicationClass and
 * AppEventsDHTMLConnectorClass. Columns, Extensions and ContextMenu each expose Count, an indexed
 * member and an enumerator, so foreach works on them.
 */
namespace MMC20 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// The console calls this interface when something happens in it. Because it is IDispatch-only,
    /// each incoming call is matched by its DispId rather than by its name or position, so changing
    /// a DispId here would send that event to a different member or to none.
    /// </summary>
    [Guid("FC7A4252-78AC-4532-8C5A-563CFE138863")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface AppEvents {
        
        /// <summary>
        /// PreserveSig keeps the signature exactly as the COM side defines it, so no HRESULT is
        /// turned into an exception on these event methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnQuit([In] [MarshalAs(UnmanagedType.Interface)] Application Application);
        
        /// <summary>
        /// New arrives as a plain 32-bit int next to the document, not as a bool, so handlers test
        /// it as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnDocumentOpen([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] int New);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void OnDocumentClose([In] [MarshalAs(UnmanagedType.Interface)] Document Document);
        
        /// <summary>
        /// Carries both the document and the snap-in, so a handler can tell which document the
        /// snap-in was added to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnSnapInAdded([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] [MarshalAs(UnmanagedType.Interface)] SnapIn SnapIn);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnSnapInRemoved([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] [MarshalAs(UnmanagedType.Interface)] SnapIn SnapIn);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnNewView([In] [MarshalAs(UnmanagedType.Interface)] View View);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnViewClose([In] [MarshalAs(UnmanagedType.Interface)] View View);
        
        /// <summary>
        /// NewOwnerNode arrives as a second interface argument after the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnViewChange([In] [MarshalAs(UnmanagedType.Interface)] View View, [In] [MarshalAs(UnmanagedType.Interface)] Node NewOwnerNode);
        
        /// <summary>
        /// NewNodes is a collection interface that is passed as a single reference, not as an
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void OnSelectionChange([In] [MarshalAs(UnmanagedType.Interface)] View View, [In] [MarshalAs(UnmanagedType.Interface)] Nodes NewNodes);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void OnContextMenuExecuted([In] [MarshalAs(UnmanagedType.Interface)] MenuItem MenuItem);
        
        /// <summary>
        /// Carries no arguments, so this event alone does not say which button was clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void OnToolbarButtonClicked();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void OnListUpdated([In] [MarshalAs(UnmanagedType.Interface)] View View);
    }
    
    /// <summary>
    /// CoClass lets C# code write new AppEventsDHTMLConnector(), which creates
    /// AppEventsDHTMLConnectorClass and activates the COM class named by that class's Guid.
    /// </summary>
    [Guid("C0BCCD30-DE44-4528-8403-A05A6A1CC8EA")]
    [CoClass(typeof(AppEventsDHTMLConnectorClass))]
    [ComImport()]
    public interface AppEventsDHTMLConnector : _EventConnector, AppEvents_Event {
    }
    
    /// <summary>
    /// No method here has a body; creating an instance activates the COM class by the Guid above.
    /// The ComSourceInterfaces string lists source interfaces, each ending in a null, with an extra
    /// null ending the list, so AppEvents is its one source.
    /// </summary>
    [Guid("ADE6444B-C91F-4E37-92A4-5BB430A33340")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MMC20.AppEvents\0\0")]
    [ComImport()]
    public class AppEventsDHTMLConnectorClass : _EventConnector, AppEventsDHTMLConnector, AppEvents_Event {
        
        /// <summary>
        /// ConnectTo and Disconnect lack PreserveSig, so a failure that the COM object reports
        /// reaches the caller as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void ConnectTo([In] [MarshalAs(UnmanagedType.Interface)] Application Application);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Adding or removing a handler goes through the event provider named on AppEvents_Event,
        /// and the handler must match the delegate's parameters exactly.
        /// </summary>
        public virtual extern event AppEvents_OnQuitEventHandler OnQuit;
        
        public virtual extern event AppEvents_OnDocumentOpenEventHandler OnDocumentOpen;
        
        public virtual extern event AppEvents_OnDocumentCloseEventHandler OnDocumentClose;
        
        public virtual extern event AppEvents_OnSnapInAddedEventHandler OnSnapInAdded;
        
        public virtual extern event AppEvents_OnSnapInRemovedEventHandler OnSnapInRemoved;
        
        public virtual extern event AppEvents_OnNewViewEventHandler OnNewView;
        
        public virtual extern event AppEvents_OnViewCloseEventHandler OnViewClose;
        
        public virtual extern event AppEvents_OnViewChangeEventHandler OnViewChange;
        
        public virtual extern event AppEvents_OnSelectionChangeEventHandler OnSelectionChange;
        
        public virtual extern event AppEvents_OnContextMenuExecutedEventHandler OnContextMenuExecuted;
        
        public virtual extern event AppEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked;
        
        public virtual extern event AppEvents_OnListUpdatedEventHandler OnListUpdated;
    }
    
    /// <summary>
    /// The console's events as .NET events. ComEventInterface names the provider that connects
    /// their handlers to the AppEvents source of a COM object.
    /// </summary>
    [ComEventInterface(typeof(AppEvents), typeof(AppEvents_EventProvider))]
    [ComVisible(false)]
    public interface AppEvents_Event {
        
        /// <summary>
        /// Each event's delegate has the same parameters, in the same order, as the AppEvents
        /// method of the same name.
        /// </summary>
        event AppEvents_OnQuitEventHandler OnQuit;
        
        event AppEvents_OnDocumentOpenEventHandler OnDocumentOpen;
        
        event AppEvents_OnDocumentCloseEventHandler OnDocumentClose;
        
        event AppEvents_OnSnapInAddedEventHandler OnSnapInAdded;
        
        event AppEvents_OnSnapInRemovedEventHandler OnSnapInRemoved;
        
        event AppEvents_OnNewViewEventHandler OnNewView;
        
        event AppEvents_OnViewCloseEventHandler OnViewClose;
        
        event AppEvents_OnViewChangeEventHandler OnViewChange;
        
        event AppEvents_OnSelectionChangeEventHandler OnSelectionChange;
        
        event AppEvents_OnContextMenuExecutedEventHandler OnContextMenuExecuted;
        
        event AppEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked;
        
        event AppEvents_OnListUpdatedEventHandler OnListUpdated;
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of what is exposed to COM. Their parameters use
    /// the same marshaling as the matching AppEvents methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void AppEvents_OnContextMenuExecutedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] MenuItem MenuItem);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnDocumentCloseEventHandler([In] [MarshalAs(UnmanagedType.Interface)] Document Document);
    
    /// <summary>
    /// New is an int here too, matching OnDocumentOpen in AppEvents.
    /// </summary>
    [ComVisible(false)]
    public delegate void AppEvents_OnDocumentOpenEventHandler([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] int New);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnListUpdatedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] View View);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnNewViewEventHandler([In] [MarshalAs(UnmanagedType.Interface)] View View);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnQuitEventHandler([In] [MarshalAs(UnmanagedType.Interface)] Application Application);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnSelectionChangeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] View View, [In] [MarshalAs(UnmanagedType.Interface)] Nodes NewNodes);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnSnapInAddedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] [MarshalAs(UnmanagedType.Interface)] SnapIn SnapIn);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnSnapInRemovedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] [MarshalAs(UnmanagedType.Interface)] SnapIn SnapIn);
    
    /// <summary>
    /// Has no parameters, matching OnToolbarButtonClicked in AppEvents.
    /// </summary>
    [ComVisible(false)]
    public delegate void AppEvents_OnToolbarButtonClickedEventHandler();
    
    [ComVisible(false)]
    public delegate void AppEvents_OnViewChangeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] View View, [In] [MarshalAs(UnmanagedType.Interface)] Node NewOwnerNode);
    
    [ComVisible(false)]
    public delegate void AppEvents_OnViewCloseEventHandler([In] [MarshalAs(UnmanagedType.Interface)] View View);
    
    /// <summary>
    /// CoClass makes new Application() create ApplicationClass. The interface joins the
    /// _Application members with the console's events, so one reference serves both calls and event
    /// hookup.
    /// </summary>
    [Guid("A3AFB9CC-B653-4741-86AB-F0470EC1384C")]
    [CoClass(typeof(ApplicationClass))]
    [ComImport()]
    public interface Application : _Application, AppEvents_Event {
    }
    
    /// <summary>
    /// Every member is extern and forwards to the COM object activated by the Guid above. Events
    /// come from the AppEvents source named in ComSourceInterfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("49B2791A-B1AE-4C90-9B8E-E860BA07F889")]
    [ComSourceInterfaces("MMC20.AppEvents\0\0")]
    [ComImport()]
    public class ApplicationClass : _Application, Application, AppEvents_Event {
        
        /// <summary>
        /// With PreserveSig a failing HRESULT from Help or Quit is not thrown, so callers get no
        /// error signal from these two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Help();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Quit();
        
        /// <summary>
        /// Filename is marshaled as a BSTR. Without PreserveSig, a failed load throws a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Show and Hide also lack PreserveSig, so their failures are thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void Show();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void Hide();
        
        /// <summary>
        /// These event declarations repeat those of AppEvents_Event and are bound through the same
        /// provider.
        /// </summary>
        public virtual extern event AppEvents_OnQuitEventHandler OnQuit;
        
        public virtual extern event AppEvents_OnDocumentOpenEventHandler OnDocumentOpen;
        
        public virtual extern event AppEvents_OnDocumentCloseEventHandler OnDocumentClose;
        
        public virtual extern event AppEvents_OnSnapInAddedEventHandler OnSnapInAdded;
        
        public virtual extern event AppEvents_OnSnapInRemovedEventHandler OnSnapInRemoved;
        
        public virtual extern event AppEvents_OnNewViewEventHandler OnNewView;
        
        public virtual extern event AppEvents_OnViewCloseEventHandler OnViewClose;
        
        public virtual extern event AppEvents_OnViewChangeEventHandler OnViewChange;
        
        public virtual extern event AppEvents_OnSelectionChangeEventHandler OnSelectionChange;
        
        public virtual extern event AppEvents_OnContextMenuExecutedEventHandler OnContextMenuExecuted;
        
        public virtual extern event AppEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked;
        
        public virtual extern event AppEvents_OnListUpdatedEventHandler OnListUpdated;
    }
    
    /// <summary>
    /// On a dual interface, early-bound calls go through the vtable in declaration order, so
    /// members must stay in this order. DefaultMember makes Name the member that late-bound callers
    /// reach when they give no member name.
    /// </summary>
    [Guid("FD1C5F63-2B16-4D06-9AB3-F45350B940AB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [DefaultMember("Name")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Column {
        
        /// <summary>
        /// Name is a method with DispId 0, not a property, and returns the BSTR as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string Name();
        
        /// <summary>
        /// Each get or set of Width is a separate call into the COM object.
        /// </summary>
        [DispId(1)]
        int Width {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            [param: In]
            set;
        }
        
        [DispId(2)]
        int DisplayPosition {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Hidden is an int, not a bool, so read and set it as an integer.
        /// </summary>
        [DispId(3)]
        int Hidden {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The sort order is passed as its enum's int value, 0 or 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void SetAsSortColumn([In] ColumnSortOrder SortOrder);
        
        /// <summary>
        /// Returns an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        int IsSortColumn();
    }
    
    /// <summary>
    /// The values 0 and 1 are the numbers the COM side receives through SetAsSortColumn.
    /// </summary>
    public enum ColumnSortOrder {
        
        SortOrder_Ascending = 0,
        
        SortOrder_Descending = 1,
    }
    
    /// <summary>
    /// Inheriting IEnumerable lets foreach walk the columns. DefaultMember points late-bound
    /// callers at Item.
    /// </summary>
    [Guid("383D4D97-FC44-478B-B139-6323DC48611C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [DefaultMember("Item")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Columns : System.Collections.IEnumerable {
        
        /// <summary>
        /// Item has DispId 0, the default dispatch member, and takes the position as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        Column Item([In] int Index);
        
        [DispId(1)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the returned COM enumerator as an IEnumerator, and new hides the inherited
        /// GetEnumerator, so foreach on a Columns reference binds here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Here the enumerator comes before the indexer, and that order fixes the vtable slots on this
    /// dual interface.
    /// </summary>
    [Guid("DAB39CE0-25E6-4E07-8362-BA9C95706545")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ContextMenu : System.Collections.IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, so the COM side receives whatever type the
        /// caller passes.
        /// </summary>
        [DispId(0)]
        MenuItem this[[In] [MarshalAs(UnmanagedType.Struct)] object IndexOrPath] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }
        
        [DispId(1)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }
    }
    
    /// <summary>
    /// Each property read is a call into the COM object, so a value read twice in a loop costs two
    /// calls.
    /// </summary>
    [Guid("225120D6-1E0F-40A3-93FE-1079E6A8017B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Document {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Save();
        
        /// <summary>
        /// The file name goes over as a BSTR. Without PreserveSig, any failure is thrown as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// SaveChanges is a 32-bit int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void Close([In] int SaveChanges);
        
        [DispId(4)]
        Views Views {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(4)]
            get;
        }
        
        [DispId(5)]
        SnapIns SnapIns {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(5)]
            get;
        }
        
        [DispId(6)]
        View ActiveView {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(6)]
            get;
        }
        
        [DispId(7)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Location has a getter only, so it cannot be set from here.
        /// </summary>
        [DispId(8)]
        string Location {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(8)]
            get;
        }
        
        [DispId(9)]
        int IsSaved {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(9)]
            get;
        }
        
        /// <summary>
        /// Mode is read and written as a DocumentMode whose int value crosses to the COM side.
        /// </summary>
        [DispId(10)]
        DocumentMode Mode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            [param: In]
            set;
        }
        
        [DispId(11)]
        Node RootNode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(11)]
            get;
        }
        
        [DispId(12)]
        ScopeNamespace ScopeNamespace {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(12)]
            get;
        }
        
        /// <summary>
        /// A method rather than a property, so each call goes to the COM object on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        Properties CreateProperties();
        
        /// <summary>
        /// DispId 20 binds this getter on the late-bound path. Early-bound calls use its place as
        /// the last member.
        /// </summary>
        [DispId(20)]
        Application Application {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(20)]
            get;
        }
    }
    
    /// <summary>
    /// The numbers 0 to 3 are the values Document.Mode sends and receives.
    /// </summary>
    public enum DocumentMode {
        
        DocumentMode_Author = 0,
        
        DocumentMode_User = 1,
        
        DocumentMode_User_MDI = 2,
        
        DocumentMode_User_SDI = 3,
    }
    
    /// <summary>
    /// The non-zero values are distinct powers of two, so they can be OR-ed: Unicode | TabDelimited
    /// gives 3, all three give 7, and Default (0) sets none.
    /// </summary>
    public enum ExportListOptions {
        
        ExportListOptions_Default = 0,
        
        ExportListOptions_Unicode = 1,
        
        ExportListOptions_TabDelimited = 2,
        
        ExportListOptions_SelectedItemsOnly = 4,
    }
    
    /// <summary>
    /// Every property is read-only, and the enabling methods take ints.
    /// </summary>
    [Guid("AD4D6CA6-912F-409B-A26E-7FD234AEF542")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Extension {
        
        [DispId(1)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            get;
        }
        
        [DispId(2)]
        string Vendor {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            get;
        }
        
        [DispId(3)]
        string Version {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(3)]
            get;
        }
        
        /// <summary>
        /// Returns a nested Extensions collection, so the same enumeration applies one level down.
        /// </summary>
        [DispId(4)]
        Extensions Extensions {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(4)]
            get;
        }
        
        /// <summary>
        /// The CLSID comes back as a string, not a Guid, so callers parse it if they need a Guid.
        /// </summary>
        [DispId(5)]
        string SnapinCLSID {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(5)]
            get;
        }
        
        /// <summary>
        /// Enable arrives as a 32-bit int, as it does in the Enable method below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void EnableAllExtensions([In] int Enable);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void Enable([In] int Enable);
    }
    
    /// <summary>
    /// GetEnumerator is declared before Item here, unlike in Columns. This order sets the vtable
    /// slots and must be kept.
    /// </summary>
    [Guid("82DBEA43-8CA4-44BC-A2CA-D18741059EC8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [DefaultMember("Item")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Extensions : System.Collections.IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        Extension Item([In] int Index);
        
        [DispId(1)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }
    }
    
    /// <summary>
    /// These interfaces declare no members and carry no Guid or ComImport, so through these types a
    /// reference can only be held or passed along.
    /// </summary>
    public interface Frame {
    }
    
    /// <summary>
    /// Passed to OnContextMenuExecuted and returned by the ContextMenu indexer.
    /// </summary>
    public interface MenuItem {
    }
    
    /// <summary>
    /// Returned by Document.RootNode and passed to OnViewChange as the new owner node.
    /// </summary>
    public interface Node {
    }
    
    /// <summary>
    /// Passed to OnSelectionChange as the newly selected nodes.
    /// </summary>
    public interface Nodes {
    }
    
    /// <summary>
    /// Returned by Document.CreateProperties.
    /// </summary>
    public interface Properties {
    }
    
    /// <summary>
    /// Returned by the Document.ScopeNamespace getter.
    /// </summary>
    public interface ScopeNamespace {
    }
    
    /// <summary>
    /// Passed with its document to OnSnapInAdded and OnSnapInRemoved.
    /// </summary>
    public interface SnapIn {
    }
    
    /// <summary>
    /// Returned by the Document.SnapIns getter.
    /// </summary>
    public interface SnapIns {
    }
}
