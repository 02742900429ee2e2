/*
 * Creates the main form, sets up its Direct3D resources, shows it and runs the message loop,
 * disposing the form when the loop ends.
 */
using System;
using System.Windows.Forms;

namespace Direct3D
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// Tworzymy instancję formularza :)
        /// </summary>
        [MTAThread]
        static void Main()
        {
            using (Form1 formularz = new Form1())
            {
                
                // Must come before Show, because painting calls Draw, which needs the device and
                // vertex buffer that Initialize creates.
                formularz.Initialize();
                formularz.Show();
                Application.Run(formularz);
            }

        }
    }
}
