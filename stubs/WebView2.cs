// Stand-in for Microsoft.Web.WebView2, the Edge browser engine, whose native code runs only on
// Windows. It fetches and renders nothing: it keeps one history per control, raises the events
// the browser listens to, and paints the current address on its background.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null)
        {
            if (userDataFolder != null)
                Directory.CreateDirectory(userDataFolder);
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2
    {
        private readonly List<Uri> history = new List<Uri>();
        private readonly Control view;
        private int current = -1;

        internal CoreWebView2(Control view)
        {
            this.view = view;
        }

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2SourceChangedEventArgs> SourceChanged;
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public string Source => current < 0 ? "about:blank" : history[current].ToString();

        public void Navigate(string uri)
        {
            var address = new Uri(uri);
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(address);
            MoveTo(history.Count - 1);
        }

        internal void GoBack()
        {
            if (current > 0)
                MoveTo(current - 1);
        }

        internal void GoForward()
        {
            if (current < history.Count - 1)
                MoveTo(current + 1);
        }

        internal void Reload()
        {
            if (current >= 0)
                NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs(Source));
        }

        /// <summary>Every navigation, back and forward: NavigationStarting, then the move, then SourceChanged.</summary>
        private void MoveTo(int index)
        {
            NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs(history[index].ToString()));
            current = index;
            SourceChanged?.Invoke(this, new CoreWebView2SourceChangedEventArgs());
            view.Invalidate();
        }
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }
    }

    public class CoreWebView2SourceChangedEventArgs : EventArgs
    {
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public bool AllowExternalDrop { get; set; }

        public object CreationProperties { get; set; }

        public Color DefaultBackgroundColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        /// <summary>
        /// Starts at 0 here, while the real control's ZoomFactor defaults to 1.
        /// </summary>
        public double ZoomFactor { get; set; }

        public Uri Source
        {
            get => CoreWebView2 == null ? null : new Uri(CoreWebView2.Source);
            // Setting this before the core exists fails here on the null core, while the real
            // control starts initialization itself and navigates once it is ready.
            set => CoreWebView2.Navigate(value.ToString());
        }

        /// <summary>
        /// Creates the core and raises the completion event at once, then returns an already
        /// finished task; in the real control, initialization runs asynchronously and the event
        /// comes later.
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
            }
            return Task.CompletedTask;
        }

        public void GoBack() => CoreWebView2?.GoBack();

        public void GoForward() => CoreWebView2?.GoForward();

        public void Reload() => CoreWebView2?.Reload();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CoreWebView2 != null)
                TextRenderer.DrawText(e.Graphics, CoreWebView2.Source, Font, ClientRectangle, ForeColor);
        }
    }
}
