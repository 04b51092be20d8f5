namespace MMC20.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using Stubs;
    using Xunit;

    public class AppEventsTests : IDisposable
    {
        private readonly StandInConsole console = new StandInConsole();
        private readonly List<object[]> calls = new List<object[]>();

        /// <summary>An object of an interface type that the console hands to handlers as an argument.</summary>
        private sealed class Fake : RealProxy
        {
            public Fake(Type type) : base(type)
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                return new ReturnMessage(null, null, 0, null, (IMethodCallMessage) msg);
            }
        }

        private static T Make<T>()
        {
            return (T) new Fake(typeof(T)).GetTransparentProxy();
        }

        private void Expect(Action<AppEvents> raise, string name, params object[] arguments)
        {
            this.calls.Clear();
            this.console.Raise(raise);
            object[] call = Assert.Single(this.calls);
            Assert.Equal(name, call[0]);
            Assert.Equal(arguments.Length, call.Length - 1);
            for (int i = 0; i < arguments.Length; i++)
            {
                Assert.Same(arguments[i], call[i + 1]);
            }
        }

        /// <summary>Releases what a test left advised, as a program disposes the console when done.</summary>
        public void Dispose()
        {
            this.console.Dispose();
        }

        [Fact]
        public void EachEventReachesOnlyItsOwnHandlerWithTheConsolesArguments()
        {
            Application app = this.console;
            app.OnQuit += a => this.calls.Add(new object[] { "Quit", a });
            app.OnDocumentOpen += (d, isNew) => this.calls.Add(new object[] { "DocumentOpen " + isNew, d });
            app.OnDocumentClose += d => this.calls.Add(new object[] { "DocumentClose", d });
            app.OnSnapInAdded += (d, s) => this.calls.Add(new object[] { "SnapInAdded", d, s });
            app.OnSnapInRemoved += (d, s) => this.calls.Add(new object[] { "SnapInRemoved", d, s });
            app.OnNewView += v => this.calls.Add(new object[] { "NewView", v });
            app.OnViewClose += v => this.calls.Add(new object[] { "ViewClose", v });
            app.OnViewChange += (v, n) => this.calls.Add(new object[] { "ViewChange", v, n });
            app.OnSelectionChange += (v, n) => this.calls.Add(new object[] { "SelectionChange", v, n });
            app.OnContextMenuExecuted += m => this.calls.Add(new object[] { "ContextMenuExecuted", m });
            app.OnToolbarButtonClicked += () => this.calls.Add(new object[] { "ToolbarButtonClicked" });
            app.OnListUpdated += v => this.calls.Add(new object[] { "ListUpdated", v });
            Document document = Make<Document>();
            SnapIn snapIn = Make<SnapIn>();
            View view = Make<View>();
            Node node = Make<Node>();
            Nodes nodes = Make<Nodes>();
            MenuItem menuItem = Make<MenuItem>();

            this.Expect(s => s.OnQuit(app), "Quit", app);
            this.Expect(s => s.OnDocumentOpen(document, 1), "DocumentOpen 1", document);
            this.Expect(s => s.OnDocumentClose(document), "DocumentClose", document);
            this.Expect(s => s.OnSnapInAdded(document, snapIn), "SnapInAdded", document, snapIn);
            this.Expect(s => s.OnSnapInRemoved(document, snapIn), "SnapInRemoved", document, snapIn);
            this.Expect(s => s.OnNewView(view), "NewView", view);
            this.Expect(s => s.OnViewClose(view), "ViewClose", view);
            this.Expect(s => s.OnViewChange(view, node), "ViewChange", view, node);
            this.Expect(s => s.OnSelectionChange(view, nodes), "SelectionChange", view, nodes);
            this.Expect(s => s.OnContextMenuExecuted(menuItem), "ContextMenuExecuted", menuItem);
            this.Expect(s => s.OnToolbarButtonClicked(), "ToolbarButtonClicked");
            this.Expect(s => s.OnListUpdated(view), "ListUpdated", view);
            Assert.Equal(12, this.console.Point.Sinks);
        }

        [Fact]
        public void EachAddIsItsOwnSinkAndRemoveTakesTheFirstMatchOnly()
        {
            Application app = this.console;
            int clicks = 0;
            int quits = 0;
            AppEvents_OnToolbarButtonClickedEventHandler click = () => clicks++;
            app.OnToolbarButtonClicked += click;
            app.OnToolbarButtonClicked += click;
            app.OnQuit += a => quits++;
            this.console.Raise(s => s.OnToolbarButtonClicked());
            Assert.Equal(2, clicks);

            app.OnToolbarButtonClicked -= click;
            this.console.Raise(s => s.OnToolbarButtonClicked());
            Assert.Equal(3, clicks);
            app.Quit();
            Assert.Equal(1, quits);
            Assert.Equal(2, this.console.Point.Sinks);
        }

        [Fact]
        public void RemovingTheLastHandlerOfAnyKindReleasesThePointAndAnAddConnectsAgain()
        {
            Application app = this.console;
            int quits = 0;
            AppEvents_OnQuitEventHandler quit = a => quits++;
            AppEvents_OnDocumentCloseEventHandler close = d => { };
            app.OnQuit += quit;
            app.OnDocumentClose += close;
            app.OnQuit -= quit;
            Assert.Equal(1, this.console.Point.Sinks);
            Assert.True(this.console.Point.Held);

            app.OnDocumentClose -= close;
            Assert.Equal(0, this.console.Point.Sinks);
            Assert.False(this.console.Point.Held);

            app.OnQuit += quit;
            Assert.True(this.console.Point.Held);
            app.Quit();
            Assert.Equal(1, quits);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            Application app = this.console;
            List<string> opened = new List<string>();
            AppEvents_OnDocumentOpenEventHandler neverAdded = (d, isNew) => opened.Add("never added");
            app.OnDocumentOpen -= neverAdded;
            app.OnDocumentOpen += (d, isNew) => opened.Add(d.Name);
            app.OnDocumentOpen -= neverAdded;
            app.OnQuit -= a => { };

            string file = Path.GetTempFileName();
            app.Load(file);
            Assert.Equal(new[] { Path.GetFileNameWithoutExtension(file) }, opened);
            Assert.Equal(1, this.console.Point.Sinks);
            File.Delete(file);
        }

        [Fact]
        public void DisposingTheConsoleUnadvisesEverySinkAndReleasesThePoint()
        {
            Application app = this.console;
            int quits = 0;
            app.OnQuit += a => quits++;
            app.OnNewView += v => { };
            app.OnQuit += a => quits++;

            this.console.Dispose();
            Assert.Equal(0, this.console.Point.Sinks);
            Assert.False(this.console.Point.Held);
            app.Quit();
            Assert.Equal(0, quits);
        }
    }
}
