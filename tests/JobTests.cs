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
        private readonly Bakumium window = new Bakumium();
        private readonly Control addressBar;
        private readonly WebView2 view;

        public JobTests()
        {
            window.Show();
            Application.DoEvents();
            addressBar = Find<Control>(window, "searchBox");
            view = Find<WebView2>(window, "bakumiumWebView");
        }

        public void Dispose() => window.Close();

        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

        [Fact]
        public void StartOpensGoogleInTheAddressBar()
        {
            Assert.Equal("Bakumium", window.Text);
            Assert.Single(window.Controls.OfType<WebForm>());
            Assert.Equal("https://google.az/", addressBar.Text);
        }
    }
}
