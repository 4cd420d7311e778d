/*
 * Hosts a WebView2 browser with back, forward, reload, an address/search box and light/dark theme
 * menu items. Loading the form starts an async chain that creates a WebView2 environment, waits
 * for the core to be ready and then opens the start page. The initialization-completed handler
 * attaches the navigation and source-changed handlers, so they exist only after the core has been
 * created. The address box is both input, read on Enter, and output, rewritten whenever the page
 * source changes.
 */
using Firebase.Auth;
using Microsoft.Web.WebView2.Core;
using System;
using System.Windows.Forms;

namespace Bakumium.WebFolder
{
    public partial class WebForm : Form
    {
        private FirebaseAuthProvider authProvider;
        public WebForm()
        {
            InitializeComponent();
            // Subscribed before any initialization starts so that the completion event, raised
            // during EnsureCoreWebView2Async, is not missed.
            bakumiumWebView.CoreWebView2InitializationCompleted += InitCompletedBakumiumWeb;
            authProvider = new FirebaseAuthProvider(new FirebaseConfig("YOUR_FIREBASE_API_KEY"));
        }

        private void WebSourceRequested(object sender, CoreWebView2WebResourceRequestedEventArgs e)
        {
        }
        private void InitCompletedBakumiumWeb(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // CoreWebView2 is only non-null once initialization has completed, which is why these
            // subscriptions live here and not in the constructor.
            bakumiumWebView.CoreWebView2.WebResourceRequested += WebSourceRequested;
            bakumiumWebView.CoreWebView2.NavigationStarting += NStartBakumium;
            bakumiumWebView.CoreWebView2.SourceChanged += SourceChanged;
        }
        private void SourceChanged(object sender, CoreWebView2SourceChangedEventArgs e)
        {
            // Runs after redirects, link clicks and back/forward too, so the box always shows the
            // address actually loaded rather than what was typed.
            searchBox.Text = bakumiumWebView.Source.ToString();
        }
        private void NStartBakumium(object sender, CoreWebView2NavigationStartingEventArgs e)
        {

            // Each check is a separate ordinal, case-sensitive substring test on the full URI, so
            // a URI matching two fragments shows two boxes. e.Cancel is never set, so navigation
            // continues once the box is closed.
            if (e.Uri.Contains("pornhub.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (e.Uri.Contains("xxx.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (e.Uri.Contains("milfy.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (e.Uri.Contains("doeda.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (e.Uri.Contains("fuq.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (e.Uri.Contains("pornhat.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if(e.Uri.Contains("porn.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (e.Uri.Contains("xnx.com"))
            {
                MessageBox.Show("Hörmətli istifadəçi, Daxil olduğunuz saytda təhlükəli mövzular aşkarlanmışdır. Zəhmət olmasa, diqqətli olun!", "İnternetdə Təhlükə", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        async System.Threading.Tasks.Task initBakumiumBrowser()
        {
            // The environment keeps cookies, cache and history in this folder under the user's
            // local application data, so they persist between runs.
            var userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\OurSoftware";
            var env = await CoreWebView2Environment.CreateAsync(null, userDataFolder);
            await bakumiumWebView.EnsureCoreWebView2Async(env);

        }
        /// <summary>
        /// async void because it is started from the Load event; Load returns at the first await,
        /// so the form shows before the start page is requested.
        /// </summary>
        async void LoadBakumium()
        {
            await initBakumiumBrowser();
            // Reached only after the await completes, when CoreWebView2 exists and the handlers
            // above are already attached.
            bakumiumWebView.CoreWebView2.Navigate("https://google.az");

        }
        private void LoadWebViewBakumiumBr(object sender, EventArgs e)
        {
            LoadBakumium();
        }

        private void searchBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Reacts only to Enter with non-blank text, so empty or whitespace-only input is
            // ignored.
            if (e.KeyCode == Keys.Return && searchBox.Text.Trim().Length > 0)
            {
                e.SuppressKeyPress = false;


                string q = searchBox.Text.Trim();

                try
                {
                    if (q.Contains("."))
                    {
                        bakumiumWebView.Source = new UriBuilder(q).Uri;
                    }
                    else
                    {
                        // Text without a dot becomes a search; escaping turns "hello world" into
                        // "q=hello%20world".
                        bakumiumWebView.Source = new Uri("https://www.google.com/search?q=" + Uri.EscapeDataString(q));
                    }
                }
                catch (UriFormatException)
                {
                    MessageBox.Show("Hal hazırda Xəta baş verdi. Zəhəmt olmasa Təkrar cəhd edin. və ya, Rəsmi Web Saytımızdan Müraciət edərək Xətaları bizə göndərəbilərsiniz.", "Axtarış Xətası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void menyularToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void yeniPəncərəToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Bakumium().Show();

        }
        private void backBtn_Click(object sender, EventArgs e)
        {
            bakumiumWebView.GoBack();
        }

        private void forwardBtn_Click(object sender, EventArgs e)
        {
            bakumiumWebView.GoForward();
        }

        private void refreshBtn_Click(object sender, EventArgs e)
        {
            bakumiumWebView.Reload();
        }

        private void açıqTemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting the application-wide name does not restyle these controls, because the
            // designer gave them an explicit ThemeName that overrides it.
            Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "Windows11";

            // ThemeName is given the current ApplicationThemeName on each button and on the
            // search panel after the global theme name is set.
            backBtn.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;
            forwardBtn.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;
            refreshBtn.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;
            searchContainer.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;

            // topPnl is a plain WinForms Panel that the theme does not style, so its colour is set
            // by hand to match.
            topPnl.BackColor = System.Drawing.Color.White;

        }

        private void qaranlıqModaKeçidEtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the light handler step for step; only the theme name and panel colour
            // differ.
            Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "Windows11Dark";
            backBtn.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;
            forwardBtn.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;
            refreshBtn.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;
            searchContainer.ThemeName = Telerik.WinControls.ThemeResolutionService.ApplicationThemeName;

            topPnl.BackColor = System.Drawing.Color.Black;
        }
    }
}
