/*
 * Runs the Bakumium window in the application message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Bakumium
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Bakumium());
        }
    }
}
