/*
 * Starts the program by running a Form1 window's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Mooring_Calculator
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
