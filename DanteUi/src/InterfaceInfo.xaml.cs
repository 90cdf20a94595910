/*
 * Code-behind for a window whose data context is a view model built from the given
 * InterfaceInfoModel. After InitializeComponent it replaces the first merged resource dictionary
 * with the language file named in Config\sys.xml.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DanteUi.ViewModel;
using System.Xml.Linq;

namespace DanteUi
{
    /// <summary>
    /// Interaction logic for InterfaceInfo.xaml
    /// </summary>
    public partial class InterfaceInfo : Window
    {
        public InterfaceInfo(InterfaceInfoModel interfaceInfoModel)
        {
            InitializeComponent();
            DataContext = new InterfaceInfoViewModel(interfaceInfoModel);
            ChangeLang();
        }
        private void ChangeLang()
        {
            //-----------语言切换与界面初始化基线-----------//
            //界面显示语言
            String currLang = XDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "Config\\sys.xml").Root.Element("Language").Value;
            //设置所有界面(RE的UI，包括.xaml和.cs混合)的资源字典到相应的资源文件，如StringResource.en-US.xaml
            ResourceDictionary langRd = new ResourceDictionary();
            langRd.Source = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Resources\\" + "StringResource." + currLang + ".xaml", UriKind.Absolute);
            // If the XAML declares no merged dictionaries, the language dictionary is built but
            // never applied.
            if (this.Resources.MergedDictionaries.Count > 0)
            {
                this.Resources.MergedDictionaries[0] = langRd;
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
