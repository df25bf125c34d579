/*
 * Starts a WPF application with one window whose content is a new Page.
 */
using System;
using System.Windows;

namespace Ticket218030_Refiltering
{
    public static class App
    {
        [STAThread]
        public static void Main()
        {
            new Application().Run(new Window() { Content = new Page() });
        }
    }
}
