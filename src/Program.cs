/*
 * Starts a Windows Forms message loop on a new MainFrame.
 */
using System;
using System.Windows.Forms;

namespace AnalizadorLexico
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrame());
        }
    }
}
