/*
 * Runs Form1 as the main window until that window closes.
 */
using System;
using System.Windows.Forms;

namespace Notatnik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
