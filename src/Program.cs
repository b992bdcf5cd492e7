/*
 * Entry point that enables visual styles, then runs the Filexa form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Filexa
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Filexa());
        }
    }
}
