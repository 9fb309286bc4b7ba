/*
 * Starts the test harness by running Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace TNM8_CSharp_TestHarness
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
