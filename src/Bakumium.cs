using System.Windows.Forms;
using Bakumium.WebFolder;

namespace Bakumium
{
    /// <summary>
    /// The main window: WebForm is borderless and made to sit inside another window, so this frame
    /// gives it a title and holds it, filling the client area.
    /// </summary>
    public class Bakumium : Form
    {
        public Bakumium()
        {
            Text = "Bakumium";
            ClientSize = new System.Drawing.Size(1240, 851);
            var webForm = new WebForm { TopLevel = false, Dock = DockStyle.Fill };
            Controls.Add(webForm);
            webForm.Show();
        }
    }
}
