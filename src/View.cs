namespace MMC20 {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    /// <summary>
    /// Dual interface: the members must stay in this order, because early-bound calls go through
    /// vtable slots in declaration order. Late-bound callers use the DispId values instead.
    /// </summary>
    [GuidAttribute("6EFC2DA2-B38C-457E-9ABB-ED2D189B8C38")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface View {
        
        /// <summary>
        /// The DispIdAttribute on each property and the DispId on each accessor must agree. If they
        /// differ, IDispatch callers and vtable callers reach different members.
        /// </summary>
        [DispIdAttribute(1)]
        Node ActiveScopeNode { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispIdAttribute(2)]
        Nodes Selection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(2)] get; }
        
        [DispIdAttribute(3)]
        Nodes ListItems { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(3)] get; }
        
        /// <summary>
        /// Optional object parameters declared as UnmanagedType.Struct travel as VARIANT. If the
        /// caller omits the argument, COM receives a missing value rather than null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispIdAttribute(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object SnapinScopeObject([In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode);
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispIdAttribute(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object SnapinSelectionObject();
        
        /// <summary>
        /// Is returns bool here, while IsSelected returns int. Both signatures must keep these
        /// return types to stay binary compatible.
        /// </summary>
        [DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Is([In] [MarshalAs(UnmanagedType.Interface)] View View);
        
        [DispIdAttribute(10)]
        Document Document { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(10)] get; }
        
        [DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectAll();
        
        [DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Select([In] [MarshalAs(UnmanagedType.Interface)] Node Node);
        
        [DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deselect([In] [MarshalAs(UnmanagedType.Interface)] Node Node);
        
        /// <summary>
        /// The result is an int, not a bool. Treat any non-zero value as selected rather than
        /// comparing it with 1.
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsSelected([In] [MarshalAs(UnmanagedType.Interface)] Node Node);
        
        [DispIdAttribute(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayScopeNodePropertySheet([In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode);
        
        [DispIdAttribute(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplaySelectionPropertySheet();
        
        [DispIdAttribute(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyScopeNode([In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode);
        
        [DispIdAttribute(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopySelection();
        
        [DispIdAttribute(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteScopeNode([In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode);
        
        [DispIdAttribute(45)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteSelection();
        
        [DispIdAttribute(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenameScopeNode([In] [MarshalAs(UnmanagedType.BStr)] string NewName, [In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode);
        
        [DispIdAttribute(47)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenameSelectedItem([In] [MarshalAs(UnmanagedType.BStr)] string NewName);
        
        /// <summary>
        /// C# cannot declare a named parameterized property, so the indexer is renamed to
        /// ScopeNodeContextMenu so that its metadata name matches DispId 48.
        /// </summary>
        [IndexerName("ScopeNodeContextMenu")]
        [DispIdAttribute(48)]
        ContextMenu this[[In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(48)] get; }
        
        [DispIdAttribute(49)]
        ContextMenu SelectionContextMenu { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(49)] get; }
        
        [DispIdAttribute(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RefreshScopeNode([In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode);
        
        [DispIdAttribute(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RefreshSelection();
        
        [DispIdAttribute(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExecuteSelectionMenuItem([In] [MarshalAs(UnmanagedType.BStr)] string MenuItemPath);
        
        [DispIdAttribute(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExecuteScopeNodeMenuItem([In] [MarshalAs(UnmanagedType.BStr)] string MenuItemPath, [In] [MarshalAs(UnmanagedType.Struct)] [OptionalAttribute()] object ScopeNode);
        
        [DispIdAttribute(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExecuteShellCommand([In] [MarshalAs(UnmanagedType.BStr)] string Command, [In] [MarshalAs(UnmanagedType.BStr)] string Directory, [In] [MarshalAs(UnmanagedType.BStr)] string Parameters, [In] [MarshalAs(UnmanagedType.BStr)] string WindowState);
        
        [DispIdAttribute(60)]
        Frame Frame { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(60)] get; }
        
        [DispIdAttribute(61)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
        
        /// <summary>
        /// ScopeTreeVisible is int, not bool, so callers need an explicit conversion when reading
        /// or writing it.
        /// </summary>
        [DispIdAttribute(62)]
        int ScopeTreeVisible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(62)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(62)] [param: In] set; }
        
        [DispIdAttribute(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Back();
        
        [DispIdAttribute(67)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Forward();
        
        /// <summary>
        /// StatusBarText has only a setter, so the current text cannot be read back through this
        /// interface.
        /// </summary>
        [DispIdAttribute(68)]
        string StatusBarText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(68)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        
        /// <summary>
        /// The string returned here is the value that ViewMemento accepts.
        /// </summary>
        [DispIdAttribute(69)]
        string Memento { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(69)] get; }
        
        [DispIdAttribute(70)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewMemento([In] [MarshalAs(UnmanagedType.BStr)] string Memento);
        
        [DispIdAttribute(80)]
        Columns Columns { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(80)] get; }
        
        /// <summary>
        /// SpecialName plus the get_ prefix makes CellContents a parameterized property getter,
        /// declared as a method because C# has no named indexed properties. The name and signature
        /// must stay unchanged.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispIdAttribute(81)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_CellContents([In] [MarshalAs(UnmanagedType.Interface)] Node Node, [In] int Column);
        
        /// <summary>
        /// The default is ExportListOptions_Default, with value 0. Flag values from
        /// _ExportListOptions can be combined, for example Unicode | TabDelimited = 3.
        /// </summary>
        [DispIdAttribute(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportList([In] [MarshalAs(UnmanagedType.BStr)] string File, [In] ExportListOptions exportoptions = ExportListOptions.ExportListOptions_Default);
        
        /// <summary>
        /// The values follow _ListViewMode, which is a sequence and not a set of flags, so modes
        /// cannot be combined.
        /// </summary>
        [DispIdAttribute(83)]
        ListViewMode ListViewMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(83)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(83)] [param: In] set; }
        
        [DispIdAttribute(100)]
        object ControlObject { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(100)] get; }
    }

    /// <summary>
    /// Flag values are powers of two, so they can be ORed together. For example, ScopeTreeHidden |
    /// NoToolBars = 3. These values must stay identical to _ViewOptions.
    /// </summary>
    public enum ViewOptions {
        ViewOption_Default = 0,
        ViewOption_ScopeTreeHidden = 1,
        ViewOption_NoToolBars = 2,
        ViewOption_NotPersistable = 4,
        ViewOption_ActionPaneHidden = 8,
    }

    public enum ListViewMode {
        ListMode_Small_Icons = 0,
        ListMode_Large_Icons = 1,
        ListMode_List = 2,
        ListMode_Detail = 3,
        ListMode_Filtered = 4,
    }
    
    /// <summary>
    /// DefaultMemberAttribute("Item") together with DispId 0 on Item makes Item the default member
    /// for late-bound callers.
    /// </summary>
    [GuidAttribute("D6B8C29D-A1FF-4D72-AAB0-E381E9B9338D")]
    [ComImportAttribute()]
    [DefaultMemberAttribute("Item")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface Views : System.Collections.IEnumerable {
        
        /// <summary>
        /// Item takes an int index. The valid range depends on Count.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispIdAttribute(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        View Item([In] int Index);
        
        [DispIdAttribute(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1)] get; }
        
        /// <summary>
        /// When ViewOptions is omitted, the call passes ViewOption_Default, which is 0, so no
        /// options are set.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] Node Node, [In] ViewOptions ViewOptions = MMC20.ViewOptions.ViewOption_Default);
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach works over Views. The new modifier hides
        /// IEnumerable.GetEnumerator so this COM slot is the one that gets used.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// These values are bit flags and can be combined. For example, Unicode | SelectedItemsOnly =
    /// 5.
    /// </summary>
    public enum _ExportListOptions {
        ExportListOptions_Default = 0,
        ExportListOptions_Unicode = 1,
        ExportListOptions_TabDelimited = 2,
        ExportListOptions_SelectedItemsOnly = 4,
    }

    /// <summary>
    /// These modes are sequential values 0 through 3, not flags. Pass exactly one of them.
    /// </summary>
    public enum _DocumentMode {
        DocumentMode_Author = 0,
        DocumentMode_User = 1,
        DocumentMode_User_MDI = 2,
        DocumentMode_User_SDI = 3,
    }

    /// <summary>
    /// No InterfaceTypeAttribute is given here, so the default of dual applies. DispIds 1 through
    /// 13 must match the event source, and the gap at 10 is part of that numbering.
    /// </summary>
    [GuidAttribute("DE46CBDD-53F5-4635-AF54-4FE71E923D3F")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface _AppEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnQuit([In] [MarshalAs(UnmanagedType.Interface)] Application Application);
        
        /// <summary>
        /// New arrives as an int rather than a bool. Treat any non-zero value as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnDocumentOpen([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] int New);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void OnDocumentClose([In] [MarshalAs(UnmanagedType.Interface)] Document Document);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnSnapInAdded([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] [MarshalAs(UnmanagedType.Interface)] SnapIn SnapIn);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnSnapInRemoved([In] [MarshalAs(UnmanagedType.Interface)] Document Document, [In] [MarshalAs(UnmanagedType.Interface)] SnapIn SnapIn);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnNewView([In] [MarshalAs(UnmanagedType.Interface)] View View);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnViewClose([In] [MarshalAs(UnmanagedType.Interface)] View View);
        
        /// <summary>
        /// NewOwnerNode is passed together with the View it belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnViewChange([In] [MarshalAs(UnmanagedType.Interface)] View View, [In] [MarshalAs(UnmanagedType.Interface)] Node NewOwnerNode);
        
        /// <summary>
        /// NewNodes is a Nodes collection and can hold several nodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void OnSelectionChange([In] [MarshalAs(UnmanagedType.Interface)] View View, [In] [MarshalAs(UnmanagedType.Interface)] Nodes NewNodes);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void OnContextMenuExecuted([In] [MarshalAs(UnmanagedType.Interface)] MenuItem MenuItem);
        
        /// <summary>
        /// This event carries no arguments, so the handler receives nothing identifying the button.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void OnToolbarButtonClicked();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void OnListUpdated([In] [MarshalAs(UnmanagedType.Interface)] View View);
    }

    public enum _ListViewMode {
        ListMode_Small_Icons = 0,
        ListMode_Large_Icons = 1,
        ListMode_List = 2,
        ListMode_Detail = 3,
        ListMode_Filtered = 4,
    }

    /// <summary>
    /// Same values as ViewOptions. The two enums must be changed together so that conversions
    /// between them keep their meaning.
    /// </summary>
    public enum _ViewOptions {
        ViewOption_Default = 0,
        ViewOption_ScopeTreeHidden = 1,
        ViewOption_NoToolBars = 2,
        ViewOption_NotPersistable = 4,
        ViewOption_ActionPaneHidden = 8,
    }
    
    /// <summary>
    /// The DispIds skip numbers (2, 3, 5, 8, 9). They must match the COM interface and must not be
    /// renumbered.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [GuidAttribute("A3AFB9CC-B653-4741-86AB-F0470EC1384C")]
    [ComImportAttribute()]
    public interface _Application {
        
        /// <summary>
        /// PreserveSig on a void method means a failure HRESULT is not converted into an exception,
        /// so callers get no error signal from Help.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [DispId(2)]
        void Help();
        
        /// <summary>
        /// As with Help, PreserveSig with a void return means a failing Quit raises no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [DispId(3)]
        void Quit();
        
        /// <summary>
        /// Filename is passed as a BStr, and a failure here surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void Load([In] [MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void Show();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void Hide();
    }

    [GuidAttribute("C0BCCD30-DE44-4528-8403-A05A6A1CC8EA")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface _EventConnector {
        
        /// <summary>
        /// ConnectTo takes the Application whose events should be delivered. Call Disconnect when
        /// those events are no longer wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void ConnectTo([In] [MarshalAs(UnmanagedType.Interface)] Application Application);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Disconnect();
    }
}
