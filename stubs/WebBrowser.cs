// Stand-in web engine. Under Mono, System.Windows.Forms.WebBrowser hands its work to an engine;
// with MONO_BROWSER_ENGINE=webkit Mono loads this class from the assembly mono-webkit instead of
// Gecko, which Debian doesn't ship. It renders and fetches nothing: it keeps the history of the
// addresses it is sent to and tells the control which one is loaded.
using System;
using System.Collections.Generic;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 67 // events of the engine's interface that nothing here raises
    public class WebBrowser : IWebBrowser, INavigation
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        public bool Initialized
        {
            get { return true; }
        }

        public IWindow Window
        {
            // Gives null, so the control gets no window or DOM from this stub, unlike a real
            // engine, which returns those of the loaded page.
            get { return null; }
        }

        public IDocument Document
        {
            get { return null; }
        }

        public bool Offline { get; set; }

        public INavigation Navigation
        {
            get { return this; }
        }

        public bool CanGoBack
        {
            get { return current > 0; }
        }

        public bool CanGoForward
        {
            get { return current < history.Count - 1; }
        }

        public int HistoryCount
        {
            get { return history.Count; }
        }

        public bool Load(IntPtr handle, int width, int height)
        {
            return true;
        }

        public void Go(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            Show(history.Count - 1);
        }

        public void Go(string url, LoadFlags flags)
        {
            Go(url);
        }

        public bool Back()
        {
            return CanGoBack && Show(current - 1);
        }

        public bool Forward()
        {
            return CanGoForward && Show(current + 1);
        }

        // Makes history[index] the loaded page: the control takes its Url from LoadCommited.
        private bool Show(int index)
        {
            current = index;
            if (LoadStarted != null)
            {
                LoadStarted(this, new LoadStartedEventArgs(history[index], null));
            }
            if (LoadCommited != null)
            {
                LoadCommited(this, new LoadCommitedEventArgs(history[index]));
            }
            return true;
        }

        /// <summary>
        /// Empty in this stub, so moves by an offset in the history are ignored, unlike a real
        /// engine, which goes back or forward by that many pages.
        /// </summary>
        public void Go(int offset) { }
        public void Go(int offset, bool relative) { }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        /// <summary>
        /// Ignores the HTML it is handed, where a real engine would display it.
        /// </summary>
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }
    }
}
