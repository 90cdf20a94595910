using System;
using System.Windows;
using System.Windows.Controls;
using DanteUi;

namespace DanteExample
{
    /// <summary>
    /// DanteUi's DanteView in the library's WpfWindow, against the stand-in network of
    /// Config\dante-network.xml: the devices' channels as rows (receive) and columns (transmit),
    /// a check box per route, and a button per device that renames it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var app = new Application();
            var window = new WpfWindow() { Title = "DanteView" };
            var grid = new Grid();
            window.Content = grid;

            // DanteView polls the network every two seconds; its timer keeps it alive.
            new DanteView(grid);

            app.Run(window);
        }
    }
}
