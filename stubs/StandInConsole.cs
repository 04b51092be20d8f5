// STAND-IN, not the console: the host console program and COM do not exist on these machines, so
// this plays the console's application object, just enough for the library's own code to run. It
// keeps one open document, raises the console's events on the sinks advised on its connection
// point, and does the part of the runtime's COM event glue that Mono lacks.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using MMC20;

    public sealed class StandInConsole : Application, IConnectionPointContainer, IDisposable
    {
        private AppEvents_Event m_Provider;
        private StandInDocument m_Document;

        public readonly StandInConnectionPoint Point = new StandInConnectionPoint();
        public bool Visible;

        /// <summary>
        /// Creates the provider that AppEvents_Event's ComEventInterfaceAttribute names, with this
        /// console as its container, on the first add or remove, as the runtime does for a COM object.
        /// </summary>
        private AppEvents_Event Events
        {
            get
            {
                if (this.m_Provider == null)
                {
                    ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(AppEvents_Event), typeof(ComEventInterfaceAttribute));
                    this.m_Provider = (AppEvents_Event) Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                }
                return this.m_Provider;
            }
        }

        /// <summary>
        /// Calls every advised sink, as the console's own window does when its user acts.
        /// </summary>
        public void Raise(Action<AppEvents> raise)
        {
            foreach (object sink in this.Point.AdvisedSinks())
            {
                raise((AppEvents) sink);
            }
        }

        public void Load(string Filename)
        {
            if (!File.Exists(Filename))
            {
                throw new COMException("The console cannot open " + Filename);
            }
            if (this.m_Document != null)
            {
                StandInDocument closed = this.m_Document;
                this.Raise(sink => sink.OnDocumentClose(closed));
            }
            this.m_Document = new StandInDocument(this, Filename);
            this.Raise(sink => sink.OnDocumentOpen(this.m_Document, 0));
        }

        public void Quit()
        {
            if (this.m_Document != null)
            {
                this.Raise(sink => sink.OnDocumentClose(this.m_Document));
            }
            this.Raise(sink => sink.OnQuit(this));
        }

        public void Show()
        {
            this.Visible = true;
        }

        public void Hide()
        {
            this.Visible = false;
        }

        public void Help()
        {
        }

        /// <summary>
        /// Disposes the provider, as the runtime does when the console object is released.
        /// </summary>
        public void Dispose()
        {
            if (this.m_Provider != null)
            {
                ((IDisposable) this.m_Provider).Dispose();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(AppEvents).GUID)
            {
                throw new COMException("No such connection point", StandInConnectionPoint.CONNECT_E_NOCONNECTION);
            }
            ppCP = this.Point.Wrap();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public event AppEvents_OnQuitEventHandler OnQuit { add { this.Events.OnQuit += value; } remove { this.Events.OnQuit -= value; } }
        public event AppEvents_OnDocumentOpenEventHandler OnDocumentOpen { add { this.Events.OnDocumentOpen += value; } remove { this.Events.OnDocumentOpen -= value; } }
        public event AppEvents_OnDocumentCloseEventHandler OnDocumentClose { add { this.Events.OnDocumentClose += value; } remove { this.Events.OnDocumentClose -= value; } }
        public event AppEvents_OnSnapInAddedEventHandler OnSnapInAdded { add { this.Events.OnSnapInAdded += value; } remove { this.Events.OnSnapInAdded -= value; } }
        public event AppEvents_OnSnapInRemovedEventHandler OnSnapInRemoved { add { this.Events.OnSnapInRemoved += value; } remove { this.Events.OnSnapInRemoved -= value; } }
        public event AppEvents_OnNewViewEventHandler OnNewView { add { this.Events.OnNewView += value; } remove { this.Events.OnNewView -= value; } }
        public event AppEvents_OnViewCloseEventHandler OnViewClose { add { this.Events.OnViewClose += value; } remove { this.Events.OnViewClose -= value; } }
        public event AppEvents_OnViewChangeEventHandler OnViewChange { add { this.Events.OnViewChange += value; } remove { this.Events.OnViewChange -= value; } }
        public event AppEvents_OnSelectionChangeEventHandler OnSelectionChange { add { this.Events.OnSelectionChange += value; } remove { this.Events.OnSelectionChange -= value; } }
        public event AppEvents_OnContextMenuExecutedEventHandler OnContextMenuExecuted { add { this.Events.OnContextMenuExecuted += value; } remove { this.Events.OnContextMenuExecuted -= value; } }
        public event AppEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked { add { this.Events.OnToolbarButtonClicked += value; } remove { this.Events.OnToolbarButtonClicked -= value; } }
        public event AppEvents_OnListUpdatedEventHandler OnListUpdated { add { this.Events.OnListUpdated += value; } remove { this.Events.OnListUpdated -= value; } }
    }

    /// <summary>
    /// The console's open document: its name, folder and console. Nothing else is stood in for.
    /// </summary>
    public sealed class StandInDocument : Document
    {
        private readonly string m_Name;
        private readonly string m_Location;
        private readonly Application m_Application;

        public StandInDocument(Application application, string filename)
        {
            this.m_Name = Path.GetFileNameWithoutExtension(filename);
            this.m_Location = Path.GetDirectoryName(Path.GetFullPath(filename));
            this.m_Application = application;
        }

        public string Name { get { return this.m_Name; } set { throw new NotSupportedException(); } }
        public string Location { get { return this.m_Location; } }
        public Application Application { get { return this.m_Application; } }

        public void Save() { throw new NotSupportedException(); }
        public void SaveAs(string Filename) { throw new NotSupportedException(); }
        public void Close(int SaveChanges) { throw new NotSupportedException(); }
        public Views Views { get { throw new NotSupportedException(); } }
        public SnapIns SnapIns { get { throw new NotSupportedException(); } }
        public View ActiveView { get { throw new NotSupportedException(); } }
        public int IsSaved { get { throw new NotSupportedException(); } }
        public DocumentMode Mode { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public Node RootNode { get { throw new NotSupportedException(); } }
        public ScopeNamespace ScopeNamespace { get { throw new NotSupportedException(); } }
        public Properties CreateProperties() { throw new NotSupportedException(); }
    }

    /// <summary>
    /// The console's AppEvents connection point, handed out as a COM object: a native object whose
    /// vtable (IUnknown's three methods, then IConnectionPoint's five) is made of delegates, so that
    /// the provider's Marshal.ReleaseComObject accepts it under Mono.
    /// </summary>
    public sealed class StandInConnectionPoint
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private const int E_NOINTERFACE = unchecked((int) 0x80004002);
        private const int E_NOTIMPL = unchecked((int) 0x80004001);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate int RefMethod(IntPtr self);
        private delegate int OneArgumentMethod(IntPtr self, IntPtr argument);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);

        // The vtables' delegates, kept for the process's life: a wrapper's finalizer may still call
        // Release through its vtable after the point itself is gone.
        private static readonly List<Delegate[]> s_Methods = new List<Delegate[]>();

        private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        private readonly IntPtr m_Object;
        private int m_NextCookie = 1;
        private int m_References;

        public StandInConnectionPoint()
        {
            OneArgumentMethod notImplemented = (self, argument) => E_NOTIMPL;
            Delegate[] methods = new Delegate[]
            {
                new QueryInterfaceMethod(this.QueryInterface),
                new RefMethod(self => ++this.m_References),
                new RefMethod(self => --this.m_References),
                notImplemented,
                notImplemented,
                new AdviseMethod(this.Advise),
                new UnadviseMethod(this.Unadvise),
                notImplemented,
            };
            lock (s_Methods)
            {
                s_Methods.Add(methods);
            }
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
            for (int i = 0; i < methods.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            }
            this.m_Object = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(this.m_Object, vtable);
        }

        /// <summary>How many sinks are advised now.</summary>
        public int Sinks { get { return this.m_Sinks.Count; } }

        /// <summary>Whether a wrapper still holds the point (it has not been released).</summary>
        public bool Held { get { return this.m_References > 0; } }

        internal IConnectionPoint Wrap()
        {
            return (IConnectionPoint) Marshal.GetObjectForIUnknown(this.m_Object);
        }

        internal List<object> AdvisedSinks()
        {
            return new List<object>(this.m_Sinks.Values);
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid == IID_IUnknown || iid == typeof(IConnectionPoint).GUID)
            {
                this.m_References++;
                ppv = self;
                return 0;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = this.m_NextCookie++;
            this.m_Sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            return 0;
        }

        private int Unadvise(IntPtr self, int cookie)
        {
            return this.m_Sinks.Remove(cookie) ? 0 : CONNECT_E_NOCONNECTION;
        }
    }
}
