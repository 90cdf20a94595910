using System;
using System.Windows;
using System.Xml.Linq;

namespace DanteUi
{
    /// <summary>
    /// Rename dialog: edits DeviceName of its DataContext and shows DeviceIp. ShowDialog returns
    /// true for OK.
    /// </summary>
    public partial class DeviceWindow : Window
    {
        public DeviceWindow()
        {
            InitializeComponent();
            ChangeLang();
            // The caller may fill DeviceName/DeviceIp after setting the DataContext, without
            // change notification; binding again on Loaded shows the values it set.
            Loaded += (s, e) =>
            {
                var context = DataContext;
                DataContext = null;
                DataContext = context;
            };
        }

        private void ChangeLang()
        {
            String currLang = XDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "Config\\sys.xml").Root.Element("Language").Value;
            ResourceDictionary langRd = new ResourceDictionary();
            langRd.Source = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Resources\\" + "StringResource." + currLang + ".xaml", UriKind.Absolute);
            if (this.Resources.MergedDictionaries.Count > 0)
            {
                this.Resources.MergedDictionaries[0] = langRd;
            }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
