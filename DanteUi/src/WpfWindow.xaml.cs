/*
 * Window code-behind that only loads its XAML content.
 */
using System.Windows;

namespace DanteUi
{
    public partial class WpfWindow : Window
    {
        public WpfWindow()
        {
            InitializeComponent();
        }
    }
}
