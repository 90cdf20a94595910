/*
 * Code-behind for a device window whose view model wraps the given DeviceModel. On load it sends
 * one query through the view model. A one-second DispatcherTimer started in the constructor then
 * asks the view model for its interface command on each tick, but only while the tab at index 1 is
 * selected, which TabControl_SelectionChanged records in isNetSel. Closing clears that flag and
 * stops the timer. Encoding choices reach the view model as combo box indices, and display strings
 * come from a language resource dictionary named in a config file.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DanteUi.ViewModel;
using DanteDll;
using System.Windows.Threading;
using System.Xml.Linq;

namespace DanteUi
{
    /// <summary>
    /// DeviceView.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceView : Window
    {
        /// <summary>
        /// Ticks on this window's own dispatcher, so SendNetQueryCmd runs on the UI thread at
        /// background priority and can touch the view model directly.
        /// </summary>
        private DispatcherTimer timer_;
        /// <summary>
        /// True only while the tab at index 1 is selected; this gates the periodic query, so the
        /// timer keeps ticking without sending anything on other tabs.
        /// </summary>
        bool isNetSel = false;
        public DeviceView(DeviceModel deviceModel)
        {
            
            InitializeComponent();
            
            DataContext = new DeviceViewModel(deviceModel);
            
            // Runs after InitializeComponent so the merged dictionaries declared in XAML already
            // exist for ChangeLang to replace.
            ChangeLang();
            
            this.Loaded += new RoutedEventHandler(DeviceView_Loaded);
            this.Closing += DeviceView_Closing;

            timer_ = new DispatcherTimer(new TimeSpan(0, 0, 1),
                DispatcherPriority.Background,
                new EventHandler(SendNetQueryCmd),
                this.Dispatcher);

            timer_.Start();

        }

        void DeviceView_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops later ticks from sending queries, and the timer with them.
            isNetSel = false;
            timer_.Stop();
        }

        void SendNetQueryCmd(object sender, EventArgs e)
        {
            if (isNetSel)
            {
                if (this.DataContext != null)
                {
                    var devViewModel = this.DataContext as DeviceViewModel;
                    devViewModel.SendIfsCmd();
                }
            }
            
        }

        void DeviceView_Loaded(object sender, RoutedEventArgs e)
        {
            SendQueryCmd();
        }

        private void SendQueryCmd()
        {
            if (this.DataContext != null)
            {
                var devViewModel = this.DataContext as DeviceViewModel;
                devViewModel.SendCmd();
            }
        }

        private void Callback(ref PoeDevMsg myparam)
        {
            var param = myparam;
            // The lambda cannot capture a ref parameter, so a copy is taken first; BeginInvoke
            // then queues the LoadData call on the UI thread without blocking the caller.
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                if (this.DataContext != null)
                {
                    var devViewModel = this.DataContext as DeviceViewModel;
                    devViewModel.LoadData(param);
                }
                
            }));
        }
        private void ChangeLang()
        {
            //-----------语言切换与界面初始化基线-----------//
            //界面显示语言
            String currLang = XDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "Config\\sys.xml").Root.Element("Language").Value;
            //设置所有界面(RE的UI，包括.xaml和.cs混合)的资源字典到相应的资源文件，如StringResource.en-US.xaml
            ResourceDictionary langRd = new ResourceDictionary();
            // With Language set to de-DE, for example, the source resolves to the base directory
            // plus Resources\StringResource.de-DE.xaml.
            langRd.Source = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Resources\\" + "StringResource." + currLang + ".xaml", UriKind.Absolute);
            // Only the first merged dictionary is swapped; if the window declares none, the
            // language dictionary is built but never applied.
            if (this.Resources.MergedDictionaries.Count > 0)
            {
                this.Resources.MergedDictionaries[0] = langRd;
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void EncodingComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = e.Source as ComboBox;
            if (this.DataContext != null)
            {
               var devViewModel = this.DataContext as DeviceViewModel;
               // SelectedIndex is -1 when nothing is selected, and that case is skipped.
               if (comboBox.SelectedIndex >= 0)
               {
                    devViewModel.SetEnc(comboBox.SelectedIndex);
               }
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((sender as TabControl).SelectedIndex == 1)
            {
                isNetSel = true;
            }
            else
            {
                isNetSel = false;
            }
        }
    }

}
