using System;
using System.Windows.Forms;

namespace Farmer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>

        [MTAThread]
        static void Main()
        {

            // Runs the message loop on Form1; the application exits when that form closes.
            Application.Run(new Form1());
        }
    }
}
