/*
 * Runs SampleVisibleInvisible as the main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace TaldaDor.TNM8
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SampleVisibleInvisible());
        }
    }
}
