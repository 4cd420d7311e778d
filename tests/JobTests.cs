/*
 * Each test drives a shown main window the way a user would. It finds the address bar and the web
 * view by control name, and closes the window when the test is disposed. Typing an address is
 * simulated by setting the bar's text and invoking the protected OnKeyUp with Return through
 * reflection. Message boxes that appear meanwhile are recorded by caption and closed by a timer,
 * so modal dialogs cannot block a test. The assertions read the view's Source, the address bar
 * text and the Telerik theme name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bakumium.WebFolder;
using Microsoft.Web.WebView2.WinForms;
using Telerik.WinControls;
using Xunit;

namespace Bakumium.Tests
{
    /// <summary>One test a job of the browser, each through a shown main window as the program starts it.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own window, and
        /// Dispose closes it.
        /// </summary>
        private readonly Bakumium window = new Bakumium();
        private readonly Control addressBar;
        private readonly WebView2 view;

        public JobTests()
        {
            window.Show();
            // Lets pending window messages run before the controls are looked up.
            Application.DoEvents();
            addressBar = Find<Control>(window, "searchBox");
            view = Find<WebView2>(window, "bakumiumWebView");
        }

        public void Dispose() => window.Close();

        /// <summary>
        /// Searches all descendants; indexing [0] throws when no control has the name, and the cast
        /// throws when the control is of another type.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

        private ToolStripItem MenuItem(string text)
        {
            // Takes the first top-level item of the menu strip and matches its drop-down entries
            // by exact text; Single throws on zero matches or on several.
            var menu = (ToolStripMenuItem)Find<MenuStrip>(window, "menuStrip1").Items[0];
            return menu.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == text);
        }

        /// <summary>Runs the action and returns the captions of the message boxes it showed, each closed by a timer.</summary>
        private static List<string> Boxes(Action action)
        {
            var captions = new List<string>();
            // The Windows Forms timer ticks on the UI thread, so it only fires while the action
            // pumps messages, as a modal message box does.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the forms first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            // An empty list means that no box was shown.
            return captions;
        }

        private List<string> Enter(string text)
        {
            addressBar.Text = text;
            // OnKeyUp is protected, so reflection raises KeyUp as if Return were released in the
            // field.
            var onKeyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            return Boxes(() => onKeyUp.Invoke(addressBar, new object[] { new KeyEventArgs(Keys.Return) }));
        }

        [Fact]
        public void StartOpensGoogleInTheAddressBar()
        {
            Assert.Equal("Bakumium", window.Text);
            Assert.Single(window.Controls.OfType<WebForm>());
            Assert.Equal("https://google.az/", addressBar.Text);
        }

        [Fact]
        public void AddressBarOpensAddressesAndSearchesTheWordsTyped()
        {
            // A bare host gains http and a trailing slash. Words with a space go to a Google
            // search, with the space encoded as %20. Blank text leaves the page unchanged.
            Assert.Empty(Enter("example.com"));
            Assert.Equal("http://example.com/", view.Source.ToString());
            Assert.Empty(Enter("hello world"));
            Assert.Equal("https://www.google.com/search?q=hello%20world", view.Source.AbsoluteUri);
            Assert.Empty(Enter("   "));
            Assert.Equal("https://www.google.com/search?q=hello%20world", view.Source.AbsoluteUri);
        }

        [Fact]
        public void AddressBarShowsAnErrorForTextThatIsNoAddress()
        {
            // A space inside an address-like entry is expected to give exactly one error box and
            // leave the start page in place.
            Assert.Equal(new[] { "Axtarış Xətası" }, Enter("my site.com"));
            Assert.Equal("https://google.az/", view.Source.ToString());
        }

        [Fact]
        public void AddressBarFollowsThePage()
        {
            // The typed text must be replaced once the view navigates.
            addressBar.Text = "typed";
            view.CoreWebView2.Navigate("https://example.org/page");
            Assert.Equal("https://example.org/page", addressBar.Text);
        }

        [Fact]
        public void BackForwardAndRefreshMoveInTheWindowsHistory()
        {
            var started = new List<string>();
            view.CoreWebView2.NavigationStarting += (sender, e) => started.Add(e.Uri);
            view.CoreWebView2.Navigate("https://example.org/");
            Find<Button>(window, "backBtn").PerformClick();
            Assert.Equal("https://google.az/", addressBar.Text);
            Find<Button>(window, "forwardBtn").PerformClick();
            Assert.Equal("https://example.org/", addressBar.Text);
            Find<Button>(window, "refreshBtn").PerformClick();
            // History starts as [google.az]. Navigate adds example.org (first event), Back moves
            // to google.az (second), Forward returns to example.org (third), and Refresh announces
            // the current address again (fourth) without moving.
            Assert.Equal(new[] { "https://example.org/", "https://google.az/", "https://example.org/", "https://example.org/" }, started);
        }

        [Fact]
        public void ListedAddressWarnsAndStillOpens()
        {
            // A listed address shows one warning box, yet it still opens with http added.
            Assert.Equal(new[] { "İnternetdə Təhlükə" }, Enter("pornhub.com"));
            Assert.Equal("http://pornhub.com/", addressBar.Text);
        }

        [Fact]
        public void NewWindowOpensItsOwnBrowser()
        {
            MenuItem("Yeni Pəncərə").PerformClick();
            Application.DoEvents();
            // Single throws unless the menu opened exactly one more main window.
            var second = Application.OpenForms.OfType<Bakumium>().Single(form => form != window);
            try
            {
                Assert.True(window.Visible);
                Assert.Equal("https://google.az/", Find<Control>(second, "searchBox").Text);
                // Each window has its own view, and so its own history.
                Assert.NotSame(view, Find<WebView2>(second, "bakumiumWebView"));
            }
            finally
            {
                // Closes the second window even when an assertion fails.
                second.Close();
            }
        }

        [Fact]
        public void ThemeMenuTurnsTheWindowDarkAndLight()
        {
            var topPanel = Find<Panel>(window, "topPnl");
            var backButton = Find<Button>(window, "backBtn");
            MenuItem("Qaranlıq moda keçid et").PerformClick();
            Assert.Equal("Windows11Dark", ThemeResolutionService.ApplicationThemeName);
            // The panel must be pure black. The stub colours buttons (32, 32, 32) in dark mode, a
            // brightness of about 0.13, so the button checks only compare brightness with one
            // half.
            Assert.Equal(Color.Black, topPanel.BackColor);
            Assert.True(backButton.BackColor.GetBrightness() < 0.5 && addressBar.ForeColor.GetBrightness() > 0.5);
            Assert.True(backButton.ForeColor.GetBrightness() > 0.5);
            MenuItem("Açıq temaya keçid et").PerformClick();
            Assert.Equal("Windows11", ThemeResolutionService.ApplicationThemeName);
            Assert.Equal(Color.White, topPanel.BackColor);
            Assert.True(backButton.BackColor.GetBrightness() > 0.5 && addressBar.ForeColor.GetBrightness() < 0.5);
        }
    }
}
