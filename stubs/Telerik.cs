// Stand-in for Telerik UI for WinForms, which cannot be had here: plain Windows Forms controls
// under the Rad names the browser uses, and an application-wide theme name that colours them
// dark or light, keyed by each control's ThemeClassName.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    public static class ThemeResolutionService
    {
        private static string applicationThemeName;

        /// <summary>Setting it applies the theme to every Rad control of the open windows.</summary>
        public static string ApplicationThemeName
        {
            get => applicationThemeName;
            set
            {
                applicationThemeName = value;
                foreach (Form form in Application.OpenForms)
                    ApplyTree(form);
            }
        }

        private static void ApplyTree(Control control)
        {
            Apply(control);
            foreach (Control child in control.Controls)
                ApplyTree(child);
        }

        internal static void Apply(Control control)
        {
            if (applicationThemeName == null || !(control is RadButton || control is RadPanel || control is RadTextBox))
                return;
            // A theme styles a control by its class name; under any other name it has no style.
            string className = (control as RadButton)?.ThemeClassName ?? (control as RadPanel)?.ThemeClassName ?? control.GetType().FullName;
            if (className != control.GetType().FullName)
            {
                control.ResetBackColor();
                control.ResetForeColor();
                return;
            }
            bool dark = applicationThemeName.EndsWith("Dark");
            control.BackColor = dark ? Color.FromArgb(32, 32, 32) : Color.White;
            control.ForeColor = dark ? Color.White : Color.Black;
        }
    }
}

namespace Telerik.WinControls.Themes
{
    public class Windows11Theme : Component
    {
    }
}

namespace Telerik.WinControls.UI
{
    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            ThemeResolutionService.Apply(this);
        }

        public string ThemeName { get; set; }

        private string themeClassName = typeof(RadButton).FullName;

        public string ThemeClassName
        {
            get => themeClassName;
            set
            {
                themeClassName = value;
                ThemeResolutionService.Apply(this);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public RadPanel()
        {
            ThemeResolutionService.Apply(this);
        }

        public string ThemeName { get; set; }

        private string themeClassName = typeof(RadPanel).FullName;

        public string ThemeClassName
        {
            get => themeClassName;
            set
            {
                themeClassName = value;
                ThemeResolutionService.Apply(this);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RadTextBox()
        {
            ThemeResolutionService.Apply(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
