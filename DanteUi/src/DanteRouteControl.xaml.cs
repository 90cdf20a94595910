/*
 * Builds a square routing matrix between Dante devices: each device appears once as a receiver row
 * on the left and once as a transmitter column on the top, and each row/column crossing is a
 * RouteControl holding one connection flag per channel pair. A one-second DispatcherTimer pulls
 * the device list from the shared Network, adds or removes devices, refreshes channel names and,
 * when connections change, refreshes every crossing's flags. Adding to or removing from the
 * devices collection fires Devices_CollectionChanged, which grows or shrinks routeControls,
 * rDeviceControls and tDeviceControls at the same index, so all three stay in step with the
 * devices order. OnRender draws highlights, grid, header masks and device names from the
 * startX/startY origin that the scrollbars and size logic set. Mouse clicks expand or collapse
 * rows and columns or subscribe and unsubscribe channels, and a native callback fills each
 * device's view models with interface, clock and format details on the UI thread.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Xml.Linq;
using DanteDll;
using DanteUi.ViewModel;

#endregion

namespace DanteUi
{
    /// <summary>
    ///     DanteRouteControl.xaml 的交互逻辑
    /// </summary>
    public partial class DanteRouteControl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// One listener name per element; the constructor fills the single element with "0" and
        /// passes the array with a count of 1 to Listener_Create.
        /// </summary>
        private string[] listernNames = new string[1];
        /// <summary>
        /// Held in a field so the delegate registered with SetCallBackFun stays referenced by the
        /// control after the constructor returns.
        /// </summary>
        private CNetworkDll.CallbackFun _cfu;
        private DrawingContext drawContext;

        #endregion

        #region Public Fields

        /// <summary>
        /// Shared Network instance, created in the constructor; the timer, the mouse handler and
        /// every RouteControl query or change connections through it.
        /// </summary>
        public static Network NetWorkInstance;

        #endregion

        #region Private Properties

        /// <summary>
        /// Ticks every second at Background priority on this control's dispatcher and calls
        /// UpdateNetwork; the constructor overload used in Init starts it straight away.
        /// </summary>
        private DispatcherTimer timer_ { get; set; }
        /// <summary>
        /// Total drawn width and height of the name strips plus all blocks, recomputed by
        /// GetWidthAndHeight and used to size the scrollbars and compute the scroll origin.
        /// </summary>
        private double contentWidth { get; set; }
        private double contentHeight { get; set; }
        /// <summary>
        /// Side of one cell in pixels; with lpadding each cell step is len + lpadding = 15 px, the
        /// unit behind every row, column and hit-test calculation.
        /// </summary>
        private const int len = 14;
        /// <summary>
        /// Length of the device and channel name strips: the width of receiver name rows and the
        /// height of the rotated transmitter name columns.
        /// </summary>
        private const int namelen = 200;

        //绘图起点

        private Point _curPoint;

        /// <summary>
        /// Left offset of the drawing when the device panel is open; foldWidth (20) replaces it
        /// when the panel is folded, as chosen by isDevPnlExpand.
        /// </summary>
        private double devicePnlWidth = 340;

        private double foldWidth = 20;
        private bool isDevPnlExpand = true;

        /// <summary>
        /// Image drawn in every connected cell of a fully expanded block; when it is null no
        /// connection marks are drawn.
        /// </summary>
        private ImageSource imagese;

        /// <summary>
        /// Left edge of the first matrix column; starts at 225 (namelen + padding) past the device
        /// panel and is moved by horizontal scrolling and the size logic.
        /// </summary>
        private int startX; //起始横坐标

        // 映射单元bitMap大小定为14
        // 全局矩形位置参数声明

        private Rect curRect;
        /// <summary>
        /// Last known pointer position in control coordinates; DrawOverButton and DrawDevices
        /// compare it with cell and name rectangles to pick highlighted cells.
        /// </summary>
        private Point _movePoint { get; set; }

        private double totalMvWid;
        private double lastX;
        /// <summary>
        /// Bound as the ItemsSource of listItems; AddDevice and DelDevice keep one entry per
        /// device.
        /// </summary>
        public ObservableCollection<DanteDeviceViewModel> DanteDeviceViewModels { get; set; }
             = new ObservableCollection<DanteDeviceViewModel>();

        /// <summary>
        /// Extra horizontal gap between adjacent transmitter columns, added once per column index
        /// on top of the 15 px cell step.
        /// </summary>
        private int wpadding = 4;

        #endregion

        private int hpadding = 4;
        /// <summary>
        /// Gap between cells; len + lpadding = 15 is the pitch used to turn pixel offsets into row
        /// and column indices.
        /// </summary>
        private int lpadding = 1;
        /// <summary>
        /// Added to namelen to give the 225 px header band that DrawRect masks and where the matrix
        /// origin sits when not scrolled.
        /// </summary>
        private int padding = 25; //空白区域参数
        /// <summary>
        /// Offset of channel text from the edge of its strip.
        /// </summary>
        private int testPadding = 10;
        private bool isdrawRoute = true;

        /// <summary>
        ///     路由版绘制
        /// </summary>
        private List<List<RouteControl>> routeControls = new List<List<RouteControl>>();

        /// <summary>
        /// Entry i in each list, and row i and column i of routeControls, all describe devices[i];
        /// the collection-changed handler appends and removes at matching indices to keep that
        /// true.
        /// </summary>
        private List<DeviceControl> rDeviceControls = new List<DeviceControl>();
        private List<DeviceControl> tDeviceControls = new List<DeviceControl>();

        /// <summary>
        /// Gray pen for block outlines; blackPen draws the box and plus/minus glyphs, overBrush
        /// fills hovered cells and names, backBrush fills name strips, whiteBrush fills the masks.
        /// </summary>
        private Pen pen = new Pen(new SolidColorBrush(Color.FromArgb(255, 180, 180, 180)), 1);
        private Pen blackPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 20, 20, 20)), 1);
        private Pen redPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 255, 0, 0)), 1);
        private Brush brush = new SolidColorBrush(Color.FromArgb(255, 133, 133, 133));
        private Brush fbrush = new SolidColorBrush(Color.FromArgb(255, 255, 0, 0));
        private Brush backBrush = new SolidColorBrush(Color.FromArgb(255, 204, 221, 240));
        private Brush overBrush = new SolidColorBrush(Color.FromArgb(255, 125, 147, 173));
        private Brush whiteBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

        /// <summary>
        /// Top edge of the first receiver row; 225 when the vertical scrollbar is hidden, otherwise
        /// computed from the scrollbar value by GetStartValue.
        /// </summary>
        private int startY = 225; //起始纵坐标

        /// <summary>
        /// Devices in routing-matrix order; adding or removing items here is what builds or removes
        /// rows and columns, through Devices_CollectionChanged.
        /// </summary>
        private ObservableCollection<Device> devices = new ObservableCollection<Device>();

        public ObservableCollection<Device> Devices
        {
            get { return devices; }
            set { devices = value; }
        }

        #region 路由设备控件

        /// <summary>
        ///     路由控件
        /// </summary>
        public class RouteControl
        {
            #region Private Fields

            /// <summary>
            /// One row per receive channel of the receiver device and one column per transmit
            /// channel of the transmitter device, fixed when the block is built.
            /// </summary>
            private readonly int _rowNum;
            private readonly int _colNum;
            private readonly bool _isSameDevice;
            /// <summary>
            /// Full on-screen area of the block including its expanded channel cells; MainRect is
            /// only the 14 px expand box. Both are written by DrawRoute on each render and read by
            /// hit tests.
            /// </summary>
            public Rect RouteRect;
            public Rect MainRect;
            private readonly Device _rDevice;
            private readonly Device _tDevice;
            private Network _network;

            #endregion

            #region Public Properties

            /// <summary>
            /// IsHtlExpand opens the block's channel columns and IsVtlExpand its channel rows;
            /// channel cells are drawn and clickable only when both are true.
            /// </summary>
            public bool IsExpand { get; set; }
            public bool IsHtlExpand { get; set; }
            public bool IsVtlExpand { get; set; }
            public int RowNum => _rowNum;
            public int ColNum => _colNum;

            /// <summary>
            ///     是否与自己连接
            /// </summary>
            public bool IsSameDevice => _isSameDevice;

            #endregion

            #region Public Fields

            /// <summary>
            /// IsConnects[r][c] mirrors ConnectBases[r][c]: true when the Network reports a
            /// connection for that receive channel r+1 and transmit channel c+1.
            /// </summary>
            public List<List<bool>> IsConnects = new List<List<bool>>();
            public List<List<ConnectBase>> ConnectBases = new List<List<ConnectBase>>();

            #endregion

            /// <summary>
            ///     构造函数
            /// </summary>
            /// <param name="rDev"></param>
            /// <param name="tDev"></param>
            /// <param name="network"></param>
            public RouteControl(Device rDev, Device tDev, Network network)
            {
                // Builds a RowNum × ColNum grid of ConnectBase keys and reads each one's current
                // state from the Network; a device with zero channels on either side gives an
                // empty grid.
                _rDevice = rDev;
                _tDevice = tDev;
                _network = network;
                _rowNum = rDev.GetChannelCount(true);
                _colNum = tDev.GetChannelCount(false);

                string rDname = rDev.GetName();
                string tDname = tDev.GetName();

                // Set when the row and column are the same device; such blocks are drawn shaded
                // and clicks on their cells never subscribe or unsubscribe.
                _isSameDevice = rDev == tDev;

                for (int i = 0; i < _rowNum; i++)
                {
                    List<bool> rConnect = new List<bool>();
                    List<ConnectBase> cBase = new List<ConnectBase>();
                    for (int j = 0; j < _colNum; j++)
                    {
                        // Channel numbers are 1-based: grid row i and column j map to channels i +
                        // 1 and j + 1, with the transmitter name and channel given first and the
                        // receiver name and channel second.
                        ConnectBase connectBase = new ConnectBase(tDname, j + 1, rDname, i + 1);
                        cBase.Add(connectBase);
                        bool isConnect = _network.GetConnect(connectBase) != null;
                        rConnect.Add(isConnect);
                    }
                    IsConnects.Add(rConnect);
                    ConnectBases.Add(cBase);
                }
            }

            /// <summary>
            /// Re-reads every flag from the Network with the keys built in the constructor; the
            /// grid size is not changed, so channel count changes after construction are not picked
            /// up here.
            /// </summary>
            public void UpdateConnect()
            {
                for (int i = 0; i < _rowNum; i++)
                {
                    for (int j = 0; j < _colNum; j++)
                    {
                        IsConnects[i][j] = _network.GetConnect(ConnectBases[i][j]) != null;
                    }
                }
            }
        }

        #endregion

        #region 主控件

        /// <summary>
        ///     构造函数
        /// </summary>
        public DanteRouteControl()
        {
            InitializeComponent();
            // The device panel list shows DanteDeviceViewModels, which AddDevice and DelDevice
            // keep in step with devices.
            listItems.ItemsSource = DanteDeviceViewModels;
            //初始化监听器,目前设置为一个监听器
            for (int i = 0; i < listernNames.Length; i++)
            {
                // Listener names are the string forms of their indices, so the single listener is
                // named "0".
                listernNames[i] = i.ToString();
            }
            //dll监听创建
            CNetworkDll.Listener_Create(listernNames, 1);
            // Initial origin: 225 px header band plus the open device panel width, 225 + 340 =
            // 565.
            startX = 225 + (isDevPnlExpand ? (int)devicePnlWidth : (int)foldWidth);
            // 回调处理函数注册
            _cfu = new CNetworkDll.CallbackFun(Callback);
            // From here on, device replies reach Callback, which defers its work to the UI
            // dispatcher.
            CNetworkDll.SetCallBackFun(_cfu);
            //ControlMon Dll
            CControlMonDll.ConMonInstance = CControlMonDll.ControlMon_Create();
            // NetWorkInstance must exist before Init, because Init starts the timer whose
            // UpdateNetwork handler uses it.
            NetWorkInstance = new Network(100, 100);
            Init();
            // Size and scroll changes recompute the content size and the startX/startY origin; the
            // scroll handlers shift the origin and trigger a repaint.
            SizeChanged += DanteRouteControl_SizeChanged;
            rBar.Scroll += RBar_Scroll;
            bBar.Scroll += BBar_Scroll;
            Loaded += DanteRouteControl_Loaded;
        }

        private void DanteRouteControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The language resources load once the control is loaded and its Resources dictionary
            // is available.
            ChangeLang();
        }

        #endregion

        #region 辅助函数(监听回调)

        /// <summary>
        ///     IP地址解析
        /// </summary>
        /// <param name="ipInt"></param>
        /// <returns></returns>
        public static string IntToIp2(long ipInt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append((ipInt >> 24) & 0xFF).Append(".");
            sb.Append((ipInt >> 16) & 0xFF).Append(".");
            sb.Append((ipInt >> 8) & 0xFF).Append(".");
            sb.Append(ipInt & 0xFF);
            return sb.ToString();
        }

        /// <summary>
        ///     IP地址解析
        /// </summary>
        /// <param name="ipInt"></param>
        /// <returns></returns>
        public static string IntToIp(long ipInt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ipInt & 0xFF).Append(".");
            sb.Append((ipInt >> 8) & 0xFF).Append(".");
            sb.Append((ipInt >> 16) & 0xFF).Append(".");
            sb.Append((ipInt >> 24) & 0xFF);
            return sb.ToString();
        }

        /// <summary>
        ///     将Mac地址由byte数组转变成string类型,中间用“-”隔开
        /// </summary>
        /// <param name="macbyte"></param>
        /// <returns></returns>
        public static string byteToMac(byte[] macbyte)
        {
            // Each byte becomes two uppercase hex digits joined by dashes, so {0x00, 0x1A, 0x2B}
            // gives "00-1A-2B"; an empty array gives an empty string.
            String macStr = "";
            for (int index = 0; index < macbyte.Length; index++)
            {
                macStr += macbyte[index].ToString("X2");
                if (index != macbyte.Length - 1)
                {
                    macStr += "-";
                }
            }
            return macStr;
        }

        #endregion

        #region Private Methods

        public void ChangeLang()
        {
            // Reads the Language element of Config\sys.xml under the application folder and loads
            // Resources\StringResource.<lang>.xaml; for lang "en" that is StringResource.en.xaml.
            string lang = XDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "Config\\sys.xml")
                .Root.Element("Language").Value;
           ResourceDictionary skinDictionary = new ResourceDictionary();
            skinDictionary.Source = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Resources\\StringResource."
            +lang + ".xaml", UriKind.Absolute);
            // Only the first merged dictionary is replaced; if the control has no merged
            // dictionaries the new one is never attached and the language stays as it is.
            if (Resources.MergedDictionaries.Count > 0)
            {
                Resources.MergedDictionaries[0] = skinDictionary;
            }
        }

        /// <summary>
        ///     回调
        /// </summary>
        /// <param name="myparam"></param>
        private void Callback(ref PoeDevMsg myparam)
        {
            // The message is copied into a local before the lambda, because a ref parameter cannot
            // be captured and the work runs later on the dispatcher.
            PoeDevMsg msg = myparam;
            // BeginInvoke queues the update on the UI thread, so view model properties bound to
            // the UI are only written there.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Replies that arrive before the first device is known are dropped.
                if (devices.Count <= 0)
                {
                    return;
                }
                
                // The name bytes are decoded as UTF-8 and trailing NULs are trimmed so the name
                // can be compared with GetName (whose trailing whitespace is trimmed).
                string recdevname = System.Text.Encoding.UTF8.GetString(msg.DevName).TrimEnd('\0');
                Device dev = null;
                try
                {
                    // First throws when no device matches; the catch turns that into an early
                    // return, so replies for unknown devices are ignored.
                    dev = devices.First(d => d.GetName().TrimEnd().Equals(recdevname));
                    
                }
                catch (Exception)
                {
                    return;
                }
                if (dev == null)
                {
                    return;
                }

                // Only the first msg.Size bytes of the payload are copied before being converted
                // into the structure for the message type.
                byte[] data = new byte[msg.Size];
                Array.Copy(msg.Data,data,(int)msg.Size);
                switch ((QueryType)msg.StType)
                {
                        case QueryType.Interfaces:
                            var strInterface =
                                (RdDanteInterface)
                                DataPack.ToStruct(data, typeof(RdDanteInterface));
                            // With fewer than two interfaces the secondary interface fields are
                            // hidden.
                            dev.DevModel.SecVisibility = strInterface.NumInterface < 2 ? Visibility.Hidden : Visibility.Visible;
                            // The reboot notice is collapsed only when neither interface has
                            // IsReboot set; either one set makes it visible.
                            dev.DevModel.RebootVisibility = strInterface.DanteNetwork[0].IsReboot == 0 && strInterface.DanteNetwork[1].IsReboot==0
                                ? Visibility.Collapsed
                                : Visibility.Visible;

                            // When IsReboot is set, the reboot_ address, mask, gateway and flags
                            // are shown instead of the current ones; the MAC is the same field
                            // either way.
                            if (strInterface.DanteNetwork[0].IsReboot != 0)
                            {
                                dev.DevModel.IpAddr = IntToIp(strInterface.DanteNetwork[0].reboot_ip);
                                dev.DevModel.Mac = byteToMac(strInterface.DanteNetwork[0].Mac);
                                dev.DevModel.Mask = IntToIp(strInterface.DanteNetwork[0].reboot_netmask);
                                dev.DevModel.Gateway = IntToIp(strInterface.DanteNetwork[0].reboot_gateway);
                                // DHCP shows as on when bit 1 (value 2) of the flags is clear:
                                // flags 3 gives false, flags 1 gives true.
                                dev.DevModel.Dhcp1 = (strInterface.DanteNetwork[0].reboot_flags & 2) == 0;
                                
                            }
                            else
                            {
                                dev.DevModel.IpAddr = IntToIp(strInterface.DanteNetwork[0].IP);
                                dev.DevModel.Mac = byteToMac(strInterface.DanteNetwork[0].Mac);
                                dev.DevModel.Mask = IntToIp(strInterface.DanteNetwork[0].netmask);
                                dev.DevModel.Gateway = IntToIp(strInterface.DanteNetwork[0].gateway);
                                dev.DevModel.Dhcp1 = (strInterface.DanteNetwork[0].Flags & 2) == 0;
                                
                            }

                            if (strInterface.DanteNetwork[1].IsReboot != 0)
                            {
                                dev.DevModel.IpAddr2 = IntToIp(strInterface.DanteNetwork[1].reboot_ip);
                                dev.DevModel.Mac2 = byteToMac(strInterface.DanteNetwork[1].Mac);
                                dev.DevModel.Mask2 = IntToIp(strInterface.DanteNetwork[1].reboot_netmask);
                                dev.DevModel.Gateway2 = IntToIp(strInterface.DanteNetwork[1].reboot_gateway);
                                dev.DevModel.Dhcp2 = (strInterface.DanteNetwork[1].reboot_flags & 2) == 0;
                                
                            }
                            else
                            {
                                dev.DevModel.IpAddr2 = IntToIp(strInterface.DanteNetwork[1].IP);
                                dev.DevModel.Mac2 = byteToMac(strInterface.DanteNetwork[1].Mac);
                                dev.DevModel.Mask2 = IntToIp(strInterface.DanteNetwork[1].netmask);
                                dev.DevModel.Gateway2 = IntToIp(strInterface.DanteNetwork[1].gateway);
                                dev.DevModel.Dhcp2 = (strInterface.DanteNetwork[1].Flags & 2) == 0;
                                
                            }
                            // A link speed of 0 shows as an empty string, otherwise as e.g.
                            // "1000Mbps".
                            if (strInterface.DanteNetwork[0].LinkSpeed == 0)
                            {
                              dev.SmlDevModel.PriLink = string.Empty;
                            }
                            else
                            {
                                dev.SmlDevModel.PriLink = $"{strInterface.DanteNetwork[0].LinkSpeed}Mbps";
                            }
                            if (strInterface.DanteNetwork[1].LinkSpeed == 0)
                            {
                                dev.SmlDevModel.SecLink = string.Empty;
                            }
                            else
                            {
                                dev.SmlDevModel.SecLink = $"{strInterface.DanteNetwork[1].LinkSpeed}Mbps";
                                
                            }
                            // The small view always shows the current IP of both interfaces, even
                            // when reboot values are shown in the detailed view.
                            dev.SmlDevModel.PriIpAddr = IntToIp(strInterface.DanteNetwork[0].IP);
                            dev.SmlDevModel.SecIpAddr = IntToIp(strInterface.DanteNetwork[1].IP);
                            dev.SmlDevModel.SecVisibility = strInterface.NumInterface < 2 ? Visibility.Hidden : Visibility.Visible;
                            break;
                        case QueryType.Ifstats:
                            var strIfstats =
                                (DanteIfstats)
                                    DataPack.ToStruct(data, typeof(DanteIfstats));
                            // Multiplies the utilisation by 8 and shifts right by 10 (divides by
                            // 1024) before labelling it Kbps; 128000 gives 1000 Kbps.
                            dev.DevModel.Txs1 = $"{(strIfstats.DtIfstats[0].TxUtil*8>>10)} Kbps   Errors: {strIfstats.DtIfstats[0].TxErrors}";
                            dev.DevModel.Rxs1 = $"{(strIfstats.DtIfstats[0].RxUtil*8>>10)} Kbps   Errors: {strIfstats.DtIfstats[0].RxErrors}";
                            dev.DevModel.Txs2 = $"{(strIfstats.DtIfstats[1].TxUtil*8>>10)} Kbps   Errors: {strIfstats.DtIfstats[1].TxErrors}";
                            dev.DevModel.Rxs2 =
                                $"{(strIfstats.DtIfstats[1].RxUtil * 8 >> 10)} Kbps   Errors: {strIfstats.DtIfstats[1].RxErrors}";
                            break;
                        case QueryType.Manf:
                            var strManf =
                                (ManufacturerInfo)
                                    DataPack.ToStruct(data, typeof(ManufacturerInfo));
                            dev.DevModel.ModelName =Encoding.UTF8.GetString(strManf.ModelName).TrimEnd('\0');
                            dev.DevModel.ManufacturerMame = Encoding.UTF8.GetString(strManf.ManufacturerMame).TrimEnd('\0');
                            dev.DevModel.ModelVersion = Encoding.UTF8.GetString(strManf.ModelVersion).TrimEnd('\0');
                            dev.DevModel.FirmwareVersion =
                                Encoding.UTF8.GetString(strManf.FirmwareVersion).TrimEnd('\0');
                            dev.DevModel.SoftwareVersion =
                                Encoding.UTF8.GetString(strManf.SoftwareVersion).TrimEnd('\0');
                            break;
                        case QueryType.Version:
                            var strVersion =
                                (DanteVersion)
                                    DataPack.ToStruct(data, typeof(DanteVersion));
                            dev.DevModel.DanteModelName= Encoding.UTF8.GetString(strVersion.DanteModelName).TrimEnd('\0');
                            break;
                        case QueryType.Encoding:
                            var strEncoding =
                                (DanteEncoding)
                                    DataPack.ToStruct(data, typeof(DanteEncoding));
                            // The list is cleared and rebuilt from the reply each time, keyed by
                            // position in the rate array.
                            dev.DevModel.Encrates.Clear();
                            for (int i = 0; i < strEncoding.AvailCount; i++)
                            {
                                // Entries at positions 0 to 3 are labelled "PCM" followed by the
                                // rate value; later entries are labelled "RAW".
                                if (i<4)
                                {
                                    dev.DevModel.Encrates.Add(i,"PCM"+strEncoding.rate[i]);
                                }
                                else
                                {
                                    dev.DevModel.Encrates.Add(i,"RAW"+strEncoding.rate[i]);
                                }
                                
                            }
                            // The current selection is the position of CurrentValue in the rate
                            // array; when it is not found, CurEncrate keeps its previous value.
                            var encIndex=Array.IndexOf(strEncoding.rate, strEncoding.CurrentValue);
                            if (encIndex >= 0)
                            {
                                dev.DevModel.CurEncrate = encIndex;
                            }
                            Console.WriteLine($@"index====={encIndex}");
                            break;
                        case QueryType.Samplerate:
                            var strSamplerate =
                                (DanteSamplerate)
                                    DataPack.ToStruct(data, typeof(DanteSamplerate));
                            dev.DevModel.Samplerates.Clear();
                            for (int i = 0; i < strSamplerate.AvailCount; i++)
                            {
                                // Entries are added only while i lies inside the rate array.
                                if (i < strSamplerate.Samplerate.Length)
                                {
                                    dev.DevModel.Samplerates.Add(i,strSamplerate.Samplerate[i]+"");
                                }
                            }
                            // Same rule as for encodings: the selection moves only when
                            // CurrentValue appears in the sample rate array.
                            var   rateIndex=Array.IndexOf(strSamplerate.Samplerate, strSamplerate.CurrentValue);
                            if (rateIndex >= 0)
                            {
                                dev.DevModel.CurSamplerate = rateIndex;
                            }
                            Console.WriteLine($@"index2====={rateIndex}");
                            break;
                        case QueryType.Clock:
                            var strClock =
                                (DanteClockStatus)
                                    DataPack.ToStruct(data, typeof(DanteClockStatus));
                            // Any non-zero ClockPreferred marks the device as preferred master.
                            dev.DevModel.IsPreMaster = strClock.ClockPreferred != 0;
                            dev.DevModel.ClockPri="Primary: "+ Encoding.UTF8.GetString(strClock.State1).TrimEnd('\0');
                            dev.DevModel.ClockSec ="Secondary: "+ Encoding.UTF8.GetString(strClock.State2).TrimEnd('\0');
                           
                            dev.SmlDevModel.PriClock1 = Encoding.UTF8.GetString(strClock.State1).TrimEnd('\0');
                            dev.SmlDevModel.SecClock1 = Encoding.UTF8.GetString(strClock.State2).TrimEnd('\0');
                            
                            break;  
                        default:
                            break;
                }
            }));
        }

        /// <summary>
        ///     路由绘制
        /// </summary>
        /// <param name="drawingContext"></param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Everything in the matrix is drawn directly here rather than by child elements;
            // InvalidateVisual calls across this file trigger a new pass.
            base.OnRender(drawingContext);
            DrawRouteControl(drawingContext);
        }

        /// <summary>
        ///     范围内
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="isX"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool IsContain(Rect rect, bool isX, double val)
        {
            // Half-open range on one axis: for X = 565 and Width = 14, 565 is inside and 579 is
            // not.
            if (isX)
            {
                return val >= rect.X && val < rect.X + rect.Width;
            }

            return val >= rect.Y && val < rect.Y + rect.Height;
        }

        private void DrawRoute(DrawingContext drawingContext)
        {
            // Rerunning the size logic at each render recomputes content size, scrollbars and
            // startX/startY, so the origin follows expansions and panel folding made since the
            // last layout.
            DanteRouteControl_SizeChanged(null, null);
            // Height added by fully opened rows above the current row, so later rows move down
            // under the channel rows of earlier ones.
            int needY = 0; // 消除展开行数的空白

            for (int i = 0; i < routeControls.Count; i++)
            {
                int needX = 0;
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    // A block opens to (channels + 1) × 15 px only when both flags are set, the
                    // extra step being its own box: 2 transmit channels give 45 px.
                    int width = routeControls[i][j].IsHtlExpand && routeControls[i][j].IsVtlExpand
                    ? (routeControls[i][j].ColNum+1)* (len + lpadding)
                        : len;
                    int height = routeControls[i][j].IsHtlExpand && routeControls[i][j].IsVtlExpand
                    ? (routeControls[i][j].RowNum+1) * (len + lpadding)
                    : len;
                    // Column j starts j cell steps plus j gaps from startX plus the widths of
                    // opened columns to its left: startX 565, j = 1, needX 0 gives 565 + 15 + 4 =
                    // 584.
                    int x = startX + j * (len + lpadding) + needX+wpadding*j;
                    int y = startY + i * (len + lpadding) + needY+hpadding*i;

                    Rect rRect = new Rect(x, y, width, height);
                    Rect mRect = new Rect(x, y, len, len);
                    //横向展开数
                    if (routeControls.Select(d => d[j]).Any(c => c.IsHtlExpand))
                    {
                        needX += routeControls[i][j].ColNum * (len + lpadding);
                    }

                    // These rectangles are stored for hit testing by MouseDown, UpdateRouteTip and
                    // the next DrawOverButton, which all use positions from the latest render.
                    routeControls[i][j].RouteRect = rRect;
                    routeControls[i][j].MainRect = mRect;
                    
                    drawingContext.DrawRectangle(null, pen, rRect);
                    // Remembers the box under the pointer so MouseMove can skip repaints while the
                    // pointer stays inside it.
                    if (mRect.Contains(_movePoint))
                    {
                        curRect = mRect;
                    }

                    // Channel cells are drawn only for fully open blocks; cell (p, q) sits one
                    // step right and down of the block origin because the first step holds the
                    // box.
                    if (routeControls[i][j].IsHtlExpand && routeControls[i][j].IsVtlExpand)
                    {
                        for (int p = 0; p < routeControls[i][j].IsConnects.Count; p++)
                        {
                            for (int q = 0; q < routeControls[i][j].IsConnects[p].Count; q++)
                            {
                                if (routeControls[i][j].IsConnects[p][q])
                                {
                                    Rect kRect = new Rect(x + (q + 1) * (len + lpadding),
                                        y + (p + 1) * (len + lpadding), len, len);
                                    if (imagese != null)
                                    {
                                        drawingContext.DrawImage(imagese, kRect);
                                    }
                                }
                            }
                        }
                    }

                    //主矩形
                    Rect mainrect = new Rect(mRect.X + 2, mRect.Y + 2, mRect.Width - 4,
                        mRect.Height - 4);
                    // A fully open block for a device paired with itself gets its channel area
                    // filled gray, marking cells that clicks will not change.
                    if (routeControls[i][j].IsSameDevice && routeControls[i][j].IsHtlExpand
                        && routeControls[i][j].IsVtlExpand)
                    {
                        drawingContext.DrawRectangle(
                            new SolidColorBrush(Color.FromArgb(255, 120, 120, 120)), null,
                            new Rect(rRect.X + len, rRect.Y + len, rRect.Width - len,
                                rRect.Height - len));
                    }
                    //边框矩形
                    drawingContext.DrawRectangle(null, blackPen, mainrect);

                    // Closed blocks show a plus (horizontal and vertical line); blocks open in
                    // either direction show a minus.
                    if (!routeControls[i][j].IsHtlExpand && !routeControls[i][j].IsVtlExpand)
                    {
                        drawingContext.DrawLine(blackPen,
                            new Point(mainrect.X + 2, mainrect.Y + mainrect.Height / 2),
                            new Point(mainrect.Right - 2, mainrect.Y + mainrect.Height / 2));
                        drawingContext.DrawLine(blackPen,
                            new Point(mainrect.X + mainrect.Width / 2, mainrect.Y + 2),
                            new Point(mainrect.X + mainrect.Width / 2, mainrect.Bottom - 2));
                    }
                    else
                    {
                        drawingContext.DrawLine(blackPen,
                            new Point(mainrect.X + 2, mainrect.Y + mainrect.Height / 2),
                            new Point(mainrect.Right - 2, mainrect.Y + mainrect.Height / 2));
                    }
                }
                //纵向收缩的空白区域
                if (routeControls[i].Exists(d => d.IsVtlExpand))
                {
                    needY += routeControls[i][0].RowNum * (len + lpadding);
                }
            }
        }

        /// <summary>
        /// Draws hover highlights before the grid, using rectangles stored by the previous
        /// DrawRoute, so the grid outlines are painted over them.
        /// </summary>
        private void DrawOverButton(DrawingContext drawingContext)
        {
            for (int i = 0; i < routeControls.Count; i++)
            {
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    
                    // These flags follow the layout rules of DrawRoute: a column counts as open
                    // when any block in it has IsHtlExpand, a row when any block in it has
                    // IsVtlExpand.
                    bool vtlExpanded = false;
                    bool htlExpanded = false;
                    //横向展开数
                    if (routeControls.Select(d => d[j]).Any(c => c.IsHtlExpand))
                    {
                        htlExpanded = true;
                    }
                    //纵向展开数
                    if (routeControls[i].Exists(d => d.IsVtlExpand))
                    {
                        vtlExpanded = true;
                    }
                    
                    //收缩
                    if (!routeControls[i][j].IsHtlExpand && !routeControls[i][j].IsVtlExpand
                        && !htlExpanded && !vtlExpanded)
                    {
                        // When nothing in the row or column is open, the block's box is filled
                        // whenever the pointer shares its column or its row, giving a crosshair
                        // through closed blocks.
                        if (IsContain(routeControls[i][j].MainRect, true, _movePoint.X))
                        {
                            drawingContext.DrawRectangle(overBrush, null, routeControls[i][j].MainRect);
                        }
                        if (IsContain(routeControls[i][j].MainRect, false, _movePoint.Y))
                        {
                            drawingContext.DrawRectangle(overBrush, null, routeControls[i][j].MainRect);
                        }
                        continue;
                    }
                    //完全展开
                    if ((routeControls[i][j].IsHtlExpand && routeControls[i][j].IsVtlExpand)
                        || (htlExpanded && vtlExpanded))
                    {
                        // When both the row and column are open elsewhere but this block is not,
                        // its full open area is rebuilt from MainRect so the crosshair still
                        // covers every cell position.
                        var rect = (htlExpanded && vtlExpanded) ? new Rect(routeControls[i][j].MainRect.X, routeControls[i][j].MainRect.Y,
                        (routeControls[i][j].ColNum + 1) * (len + lpadding), (routeControls[i][j].RowNum + 1)* (len + lpadding))
                            : routeControls[i][j].RouteRect;
                        if (IsContain(rect, true, _movePoint.X))
                        {
                            // Column under the pointer: 20 px right of the block origin gives k =
                            // 20 / 15 = 1, and that whole column of RowNum + 1 cells is filled.
                            int k = (int)(_movePoint.X - rect.X) / (len + lpadding);
                            for (int p = 0; p < routeControls[i][j].RowNum+1; p++)
                            {
                                Rect kRect = new Rect(rect.X + (len + lpadding) * k, rect.Y + (len + lpadding) * p
                                    , len, len);
                                drawingContext.DrawRectangle(overBrush, null, kRect);
                            }

                        }
                        if (IsContain(rect, false, _movePoint.Y))
                        {
                            int k = (int)(_movePoint.Y - rect.Y) / (len + lpadding);
                            for (int p = 0; p < routeControls[i][j].ColNum+1; p++)
                            {
                                Rect kRect = new Rect(rect.X + (len + lpadding) * p, rect.Y + (len + lpadding) * k
                                    , len, len);
                                drawingContext.DrawRectangle(overBrush, null, kRect);
                            }
                        }
                    }
                    //横向展开
                    else if (routeControls[i][j].IsHtlExpand && !routeControls[i][j].IsVtlExpand)
                    {
                        // With only columns open the block is one cell high and ColNum + 1 cells
                        // wide; the pointer's row fills the whole strip and the pointer's column
                        // fills a single cell.
                        Rect rect = new Rect(routeControls[i][j].MainRect.X, routeControls[i][j].MainRect.Y,
                        (routeControls[i][j].ColNum + 1) * (len + lpadding), len);
                        if (IsContain(rect, false, _movePoint.Y))
                        {
                            for (int k = 0; k < routeControls[i][j].ColNum+1; k++)
                            {
                                Rect kRect = new Rect(rect.X + (len + lpadding) * k, rect.Y
                                    , len, len);
                                drawingContext.DrawRectangle(overBrush, null, kRect);
                            }
                        }
                        if (IsContain(rect, true, _movePoint.X))
                        {
                            // The column index is measured from RouteRect, the block origin from
                            // the last DrawRoute.
                            int k = (int)(_movePoint.X - routeControls[i][j].RouteRect.X) / (len + lpadding);
                            Rect kRect=new Rect(rect.X+(len+lpadding)*k,rect.Y,len,len);
                            drawingContext.DrawRectangle(overBrush, null, kRect);
                        }
                    }
                    //纵向展开
                    else if (!routeControls[i][j].IsHtlExpand && routeControls[i][j].IsVtlExpand)
                    {
                        // With only rows open the block is one cell wide and RowNum + 1 cells
                        // high, and the highlight rules are those of the column case turned on
                        // their side.
                        Rect rect = new Rect(routeControls[i][j].MainRect.X, routeControls[i][j].MainRect.Y, 
                        len, (routeControls[i][j].RowNum + 1) * (len + lpadding));
                        if (IsContain(rect, true, _movePoint.X))
                        {
                            for (int k = 0; k < routeControls[i][j].RowNum+1; k++)
                            {
                                Rect kRect = new Rect(rect.X, rect.Y + (len + lpadding) * k, len, len);
                                drawingContext.DrawRectangle(overBrush, null, kRect);
                            }

                        }
                        if (IsContain(rect, false, _movePoint.Y))
                        {
                            int k = (int)(_movePoint.Y - routeControls[i][j].RouteRect.Y) / (len + lpadding);
                            Rect kRect = new Rect(rect.X, rect.Y + (len + lpadding) * k, len, len);
                            drawingContext.DrawRectangle(overBrush, null, kRect);
                        }
                    }
                }
            }
        }
        /// <summary>
        ///     绘制设备
        /// </summary>
        /// <param name="drawingContext"></param>
        private void DrawDevices(DrawingContext drawingContext)
        {
            // Receiver names start at the panel edge, left of startX, so they stay in view during
            // horizontal scrolling; only their vertical position follows startY.
            int start_x = (int)(isDevPnlExpand ? devicePnlWidth : foldWidth);
            //保存出现展开的数值
            int needY = 0;

            // White background under the receiver name column from startY down, covering grid
            // parts that scroll behind it.
            Rect bgRect = new Rect(start_x, startY, namelen, this.ActualHeight - startY);
            drawingContext.DrawRectangle(whiteBrush,null,bgRect);

            for (int j = 0; j < rDeviceControls.Count; j++)
            {
                if (rDeviceControls[j].IsExpand)
                {
                    for (int k = 0; k < rDeviceControls[j].ChnNum; k++)
                    {
                        // Channel row k of receiver j sits (k + 1) steps below the device row:
                        // startY 225, j = 0, needY 0, k = 0 gives y = 240, matching the channel
                        // rows that DrawRoute opens.
                        Rect rect = new Rect(start_x + wpadding + len,
                            startY + j * (len + lpadding) + needY + hpadding * j + (k + 1) * (len + lpadding), namelen, len);
                        if (IsContain(rect,false,_movePoint.Y))
                        {
                            drawingContext.DrawRectangle(overBrush,null,rect);
                        }
                        else
                        {
                           drawingContext.DrawRectangle(backBrush,null,rect); 
                        }

                        var chnNameText = new FormattedText(rDeviceControls[j].ChnNames[k],
                            System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                            FlowDirection.LeftToRight,
                            new Typeface("Arial")
                            , 10
                            , Brushes.Black);
                        drawingContext.DrawText(chnNameText, new Point(rect.X + testPadding, rect.Y));
                    }
                }

                // The device box and name rows use the same y formula as row j of DrawRoute, so
                // names stay level with their matrix row.
                Rect mainRect = new Rect(start_x, startY + j * (len + lpadding) + needY + (hpadding)*j, len,
                    len);
                rDeviceControls[j].MainRect = mainRect;
                Rect nameRect = new Rect(start_x + wpadding + len,
                    startY + j * (len + lpadding) + needY + hpadding * j, namelen, len);
                rDeviceControls[j].NameRect = nameRect;

                //主矩形
                var mrect = new Rect(mainRect.X + 2, mainRect.Y + 2, mainRect.Width - 4, mainRect.Height - 4);
                drawingContext.DrawRectangle(null, blackPen, mrect);

                if (rDeviceControls[j].IsExpand)
                {
                    drawingContext.DrawLine(blackPen, new Point(mrect.X + 2, mrect.Y + mrect.Height / 2),
                        new Point(mrect.Right - 2, mrect.Y + mrect.Height / 2));
                }
                else
                {
                    drawingContext.DrawLine(blackPen, new Point(mrect.X + 2, mrect.Y + mrect.Height / 2)
                        , new Point(mrect.Right - 2, mrect.Y + mrect.Height / 2));
                    drawingContext.DrawLine(blackPen, new Point(mrect.X + mrect.Width / 2, mrect.Y + 2)
                        , new Point(mrect.X + mrect.Width / 2, mrect.Bottom - 2));
                }

                if (IsContain(nameRect,false,_movePoint.Y))
                {
                    drawingContext.DrawRectangle(overBrush,null,nameRect);
                }
                else
                {
                    drawingContext.DrawRectangle(backBrush,null,nameRect); 
                }
                
                var nameRectText = new FormattedText(rDeviceControls[j].DeviceName,
                    System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                    FlowDirection.LeftToRight,
                    new Typeface("Arial")
                    , 10
                    , Brushes.Black);

                drawingContext.DrawText(nameRectText
                    , new Point(nameRect.X, nameRect.Y));

                // Adding ChnNum × 15 for an opened device matches the needY growth in DrawRoute,
                // provided IsExpand and the row's IsVtlExpand agree, which MouseDown keeps true.
                if (rDeviceControls[j].IsExpand)
                {
                    needY += rDeviceControls[j].ChnNum * (len + lpadding);
                }
            }

            // Transmitter columns start at startX and follow it when scrolling horizontally, but
            // are fixed at the top (topY = 0) vertically.
            int needXS = 0;
            int topY = 0;
            for (int j = 0; j < tDeviceControls.Count; j++)
            {
                if (tDeviceControls[j].IsExpand)
                {
                    for (int k = 0; k < tDeviceControls[j].ChnNum; k++)
                    {
                        // Channel strips of transmitter j go one cell step right per channel after
                        // the device column, 14 px wide and namelen tall under the box.
                        Rect rect = new Rect(startX + j * (len + lpadding) + needXS + wpadding * j + (k + 1) * (len + lpadding),
                            topY + len + hpadding, len, namelen);
                        if (IsContain(rect,true,_movePoint.X))
                        {
                            drawingContext.DrawRectangle(overBrush,null,rect);
                        }
                        else
                        {
                           drawingContext.DrawRectangle(backBrush,null,rect); 
                        }

                        var chnNameText = new FormattedText(tDeviceControls[j].ChnNames[k],
                            System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                            FlowDirection.LeftToRight,
                            new Typeface("Arial")
                            , 10
                            , Brushes.Black);
                        drawingContext.PushTransform(new RotateTransform(90, rect.X-testPadding, rect.Y));
                        drawingContext.DrawText(chnNameText, new Point(rect.X, rect.Y - len - testPadding));
                        drawingContext.Pop();
                    }
                }

                // The x formula matches column j of DrawRoute so each transmitter box sits above
                // its matrix column.
                Rect mainRect = new Rect(startX + j * (len + lpadding) + needXS + wpadding*j,
                    topY, len, len);
                tDeviceControls[j].MainRect = mainRect;
                Rect nameRect = new Rect(startX + j * (len+lpadding) + needXS+hpadding * j,
                    topY + len + hpadding, len, namelen);
                tDeviceControls[j].NameRect = nameRect;

                //主矩形
                Rect mrect = new Rect(mainRect.X + 2, mainRect.Y + 2, mainRect.Width - 4,
                      mainRect.Height - 4);
                drawingContext.DrawRectangle(null, blackPen, mrect);

                if (tDeviceControls[j].IsExpand)
                {
                    drawingContext.DrawLine(blackPen, new Point(mrect.X + 2, mrect.Y + mrect.Height / 2)
                        , new Point(mrect.Right - 2, mrect.Y + mrect.Height / 2));
                }
                else
                {
                    drawingContext.DrawLine(blackPen, new Point(mrect.X + 2, mrect.Y + mrect.Height / 2)
                        , new Point(mrect.Right - 2, mrect.Y + mrect.Height / 2));
                    drawingContext.DrawLine(blackPen, new Point(mrect.X + mrect.Width / 2, mrect.Y + 2)
                        , new Point(mrect.X + mrect.Width / 2, mrect.Bottom - 2));
                }

                if (IsContain(nameRect,true,_movePoint.X))
                {
                    drawingContext.DrawRectangle(overBrush,null,nameRect);
                }
                else
                {
                   drawingContext.DrawRectangle(backBrush,null,nameRect); 
                }
                
                var nameRectText = new FormattedText(tDeviceControls[j].DeviceName,
                    System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),
                    FlowDirection.LeftToRight,
                    new Typeface("Arial")
                    , 10
                    , Brushes.Black);
                // Rotating by 90° around the strip's top-left corner turns the point 14 px above
                // it into the point 14 px to its right, so the text runs down the strip with its
                // glyphs across its 14 px width.
                drawingContext.PushTransform(new RotateTransform(90, nameRect.X, nameRect.Y));
                drawingContext.DrawText(nameRectText
                    , new Point(nameRect.X, nameRect.Y - len));
                drawingContext.Pop();
                if (tDeviceControls[j].IsExpand)
                {
                    needXS += tDeviceControls[j].ChnNum * (len + lpadding);
                }
            }
        }

        /// <summary>
        ///     获取总长度
        /// </summary>
        private void GetWidthAndHeight()
        {
            // Width is the name strip, two boxes, one step plus gap per device and the opened
            // channel widths: 3 closed devices give 214 + 45 + 12 + 14 = 285 px.
            contentWidth = 0;
            contentHeight = 0;
            double wid = 0;
            double hei = 0;
            for (int i = 0; i < tDeviceControls.Count; i++)
            {
                if (tDeviceControls[i].IsExpand)
                {
                    wid += tDeviceControls[i].ChnNum * (len + lpadding);
                }
            }

            contentWidth = namelen + len + tDeviceControls.Count * (len + lpadding) + wid +
                     (double)
                     wpadding*tDeviceControls.Count + len;

            for (int j = 0; j < rDeviceControls.Count; j++)
            {
                if (rDeviceControls[j].IsExpand)
                {
                    hei += rDeviceControls[j].ChnNum * (len + lpadding);
                }
            }
            // Height follows the same formula over receivers; an opened receiver with 8 channels
            // adds 8 × 15 = 120 px.
            contentHeight = namelen + len + rDeviceControls.Count * (len + lpadding) + hei +
                      (double) hpadding*rDeviceControls.Count + len;
        }

        /// <summary>
        ///     绘制矩形区域
        /// </summary>
        /// <param name="drawingContext"></param>
        private void DrawRect(DrawingContext drawingContext)
        {
            // Paints the header band white over the grid after DrawRoute, so cells scrolled up or
            // left disappear behind the name areas.
            double start_x = isDevPnlExpand ? devicePnlWidth : foldWidth;
            //灰色矩形
            Rect lRect = new Rect(0 + start_x, 0, namelen + padding, namelen + padding);
            Rect rRect = new Rect(namelen + padding + start_x, 0, ActualWidth - (namelen + padding),
                namelen + padding);
            Rect bRect = new Rect(0 + start_x, namelen + padding, namelen + padding,
                ActualHeight - (namelen + padding));
            drawingContext.DrawRectangle(whiteBrush, null, lRect);
            drawingContext.DrawRectangle(whiteBrush, null, rRect);
            drawingContext.DrawRectangle(whiteBrush, null, bRect);
        }

        /// <summary>
        ///     绘制路由
        /// </summary>
        /// <param name="drawingContext"></param>
        private void DrawRouteControl(DrawingContext drawingContext)
        {
            // The pointer is re-read at each render, so highlights are also correct for repaints
            // not caused by mouse movement.
            _movePoint = Mouse.GetPosition(this);
            // Order matters: highlights, then grid and outlines, then the white masks, then device
            // names and boxes on top of the masks.
            DrawOverButton(drawingContext);
            DrawRoute(drawingContext);
            DrawRect(drawingContext);
            DrawDevices(drawingContext);
        }

        #endregion

        #region Init

        /// <summary>
        ///     开始函数，开始定时器，注册监听等
        /// </summary>
        private void Init()
        {
            // Loads the tick image for connected cells from Images\greencheck.png under the
            // application folder.
            imagese = new BitmapImage(
                new Uri(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Images\\greencheck.png", UriKind.Absolute));
            ////向ObservableCollection添加事件
            devices.CollectionChanged += Devices_CollectionChanged;
            // Mouse handlers read MainRect, RouteRect and NameRect, which are only valid after a
            // render has laid the controls out.
            MouseDown += DanteRouteControl_MouseDown;
            MouseDoubleClick+=DanteRouteControl_MouseDoubleClick;
            PreviewMouseMove += DanteRouteControl_MouseMove;

            // Building the timer here starts polling, so the first UpdateNetwork runs about a
            // second after construction.
            timer_ = new DispatcherTimer(new TimeSpan(0, 0, 1), DispatcherPriority.Background
                , UpdateNetwork, this.Dispatcher);
        }

        /// <summary>
        /// 获取设备控件index
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private int GetDeviceControlIndex(Point point)
        {
            // Receiver names are checked before transmitter names; since both lists follow devices
            // order, the same index addresses the device either way. Returns -1 when the point is
            // on no name.
            int index = -1;
            for (int i = 0; i < rDeviceControls.Count; i++)
            {
                if (rDeviceControls[i].NameRect.Contains(point))
                {
                    return i;
                }
            }

            for (int i = 0; i < tDeviceControls.Count; i++)
            {
                if (tDeviceControls[i].NameRect.Contains(point))
                {
                    return i;
                }
            }
            return index;
        }
        
        #endregion

        #region 原功能

        private void DanteRouteControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double click on a device name opens that device's settings window.
            int i = GetDeviceControlIndex(e.GetPosition(this));
            if (i >= 0)
            {
                // The index comes from rDeviceControls or tDeviceControls, whose order matches
                // devices, so devices[i] is the device whose name was clicked.
                new DeviceView(devices[i].DevModel).ShowDialog();
            }
        }

        private void DanteRouteControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Saved for the next render's hover highlight and for the route tooltip.
            _movePoint = e.GetPosition(this);
            // Moves inside the last hovered box skip the repaint; any other position invalidates,
            // so crosshairs and name highlights follow the pointer.
            if (!curRect.Contains(_movePoint))
            {
                InvalidateVisual();
            }
            UpdateRouteTip(_movePoint);
        }

        #endregion

        #region 监听回调
        /// <summary>
        /// 后台定时更新网络设备
        /// </summary>
        private void UpdateNetwork(object sender, EventArgs e)
        {
            // Refreshes the Network's own device list before comparing it with the local one.
            NetWorkInstance.RetrieveDevices();
            ObservableCollection<Device> addDevices;
            ObservableCollection<Device> delDevices;
            // Devices are matched by name; those present only in the Network come back in
            // addDevices and those present only locally in delDevices.
            WpfUtil.UpdateTo(NetWorkInstance.Devices, devices, out addDevices, out delDevices
             , (s, d) => s.GetName() == d.GetName());
            // Removals run before additions, so remove events see indices that still match the
            // grid before new rows and columns are appended.
            foreach (var device in delDevices)
            {
                DelDevice(device);
            }

            foreach (var device in addDevices)
            {
                AddDevice(device);
            }
            
            // Channel names are refreshed at each tick, even when no devices changed.
            UpdateChnName();
            // Connection flags and the repaint follow only when RetrieveConnects returns true.
            if (NetWorkInstance.RetrieveConnects())
            {
                SetConnects();
            }
        }
        /// <summary>
        /// 更改连接显示
        /// </summary>
        private void SetConnects()
        {
            // Every block re-reads its flags, so a connection made elsewhere shows at the next
            // tick.
            for (int i = 0; i < routeControls.Count; i++)
            {
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    routeControls[i][j].UpdateConnect();
                }
            }
            NetWorkInstance.PrintConnects();
            InvalidateVisual();
        }

        private void UpdateChnName()
        {
            // Devices refresh first so the controls read updated channel data.
            foreach (var device in devices)
            {
                device.UpdateName();    
            }
            foreach (var control in rDeviceControls)
            {
                control.UpdateName();
            }
            foreach (var control in tDeviceControls)
            {
                control.UpdateName();
            }
        }

        /// <summary>
        /// 新增设备
        /// </summary>
        /// <param name="device"></param>
        private void AddDevice(Device device)
        {
            // Null entries from the diff are skipped and never enter the grid.
            if (device == null)
            {
                return;
            }

            device.GetName();
            device.GetChannelCount(true);
            device.GetChannelCount(false);

            // Adding here fires Devices_CollectionChanged straight away, which appends the
            // device's row, column and name controls before the next line runs.
            devices.Add(device);
            DanteDeviceViewModels.Add(new DanteDeviceViewModel(device.SmlDevModel));
            
            // Each query is answered later through Callback, which fills DevModel and SmlDevModel
            // for the device whose name matches the reply.
            device.DevModel.SendCmd(DanteDllHelper.QueryCmdType.ManfVersions);
            device.DevModel.SendCmd(DanteDllHelper.QueryCmdType.Clock);
            device.DevModel.SendCmd(DanteDllHelper.QueryCmdType.Enc);
            device.DevModel.SendCmd(DanteDllHelper.QueryCmdType.Ifstats);
            device.DevModel.SendCmd(DanteDllHelper.QueryCmdType.Interface);
            device.DevModel.SendCmd(DanteDllHelper.QueryCmdType.Srate);
            device.DevModel.SendCmd(DanteDllHelper.QueryCmdType.Versions);
        }

        private bool DelDevice(Device device)
        {
            device.GetName();
                //清理窗口
            if (DanteDeviceViewModels.First(d=>d.DanteDevModel.DanteDevice.Equals(device))!=null)
            {
                // The view model is found again by its device and removed, so the panel list drops
                // the device.
                DanteDeviceViewModels.Remove(DanteDeviceViewModels.First(d=>d.DanteDevModel.DanteDevice.Equals(device)));    
            }

            // Removal raises a Remove event whose OldStartingIndex is used to delete the matching
            // row, column and name controls.
            devices.Remove(device);
            return true;
        }

        private void UpdateRouteTip(Point point)
        {
            // Shows the channel pair under the pointer in routePopup; any position off a channel
            // cell leaves the popup open with empty text.
            bool isGet = false;
            string text = "";
            for (int i = 0; i < routeControls.Count; i++)
            {
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    if (routeControls[i][j].RouteRect.Contains(point))
                    {
                        // Integer steps from the block origin minus one for the box step: an
                        // offset of 20 px gives 20 / 15 − 1 = 0, the first channel; offsets under
                        // 15 give −1 and skip the block.
                        int row = (int) (point.Y - (routeControls[i][j].RouteRect.Y)) / (len + lpadding) - 1;
                        int col = (int) (point.X - routeControls[i][j].RouteRect.X) / (len + lpadding) - 1;
                        if (row < 0 || col < 0)
                        {
                            continue;
                        }
                        // The popup is closed and reopened each time it is updated, so it is
                        // reopened on every mouse move over a channel cell.
                        routePopup.IsOpen = false;
                        routePopup.IsOpen = true;
                        // Indices beyond the channel name lists leave the text empty; otherwise it
                        // reads receiver channel @ receiver <- transmitter channel @ transmitter.
                        if (row < rDeviceControls[i].ChnNames.Count && col < tDeviceControls[j].ChnNames.Count)
                        {
                            text = rDeviceControls[i].ChnNames[row] + "@" + rDeviceControls[i].DeviceName + " <- "
                                   + tDeviceControls[j].ChnNames[col] + "@" + tDeviceControls[j].DeviceName;
                        }

                        routeText.Text = text;
                        isGet = true;
                        // Only the inner loop stops; the outer loop goes on over later rows, which
                        // can only match if their rectangles overlap this one.
                        break;
                    }
                }
            }

            // Off every block the text is cleared.
            if (!isGet)
            {
                routePopup.IsOpen = false;
                routePopup.IsOpen = true;
                text = "";
                routeText.Text = text;
            }
        }
        private void DanteRouteControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Blocks are tested first, then receiver boxes, then transmitter boxes; the first hit
            // handles the click and returns.
            _curPoint = e.GetPosition(this);
            for (int i = 0; i < routeControls.Count; i++)
            {
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    //控制rControl展开与收缩
                    if (routeControls[i][j].MainRect.Contains(_curPoint))
                    {
                        // Boxes fully open or fully closed toggle both flags; half-open boxes
                        // (only rows or only columns) open fully.
                        if ((routeControls[i][j].IsVtlExpand && routeControls[i][j].IsHtlExpand) ||
                            (!routeControls[i][j].IsVtlExpand && !routeControls[i][j].IsHtlExpand))
                        {
                            routeControls[i][j].IsHtlExpand = !routeControls[i][j].IsHtlExpand;
                            routeControls[i][j].IsVtlExpand = !routeControls[i][j].IsVtlExpand;
                        }
                        else
                        {
                            routeControls[i][j].IsHtlExpand = true;
                            routeControls[i][j].IsVtlExpand = true;
                        }

                        // Only when no other block in this row (column) is fully open does the row
                        // (column) follow this block.
                        bool noneOpenInColumn = false;
                        List<RouteControl> rControls = new List<RouteControl>{ routeControls [i][j] };
                        // Only when no other block in this row (column) is fully open does the row
                        // (column) follow this block.
                        bool noneOpenInRow = !(routeControls[i].Except(rControls)).Any(d => d.IsVtlExpand && d.IsHtlExpand);
                        noneOpenInColumn =
                            !(routeControls.Select(c => c[j]).Except(rControls)).Any(
                                d => d.IsVtlExpand && d.IsHtlExpand);
                        //检测一列是否含有展开的，没有展开则设备折叠
                        if (noneOpenInRow)
                        {
                            // The receiver row and every block in it take this block's row flag,
                            // so DrawRoute and DrawDevices add the same channel height for the
                            // row.
                            rDeviceControls[i].IsExpand = routeControls[i][j].IsVtlExpand;
                            for (int k = 0; k < routeControls[i].Count; k++)
                            {
                                routeControls[i][k].IsVtlExpand = routeControls[i][j].IsVtlExpand;
                            }
                            
                        }

                        //检测一行是否含有展开的
                        if (noneOpenInColumn)
                        {
                            // The transmitter column and every block in it take this block's
                            // column flag; the grid is square, so a row's Count equals the number
                            // of rows.
                            tDeviceControls[j].IsExpand = routeControls[i][j].IsHtlExpand;
                            for (int k = 0; k < routeControls[i].Count; k++)
                            {
                                routeControls[k][j].IsHtlExpand = routeControls[i][j].IsHtlExpand;
                            }
                        }
                        InvalidateVisual();
                        return;
                    }
                    //连接与断开,通过net.Subscribe实现
                    if (routeControls[i][j].RouteRect.Contains(_curPoint))
                    {
                        // Same row/column rule as the tooltip; clicks on the box step give −1 and
                        // change nothing but still repaint.
                        int row = (int) (_curPoint.Y - routeControls[i][j].RouteRect.Y)
                                  / (len + lpadding) - 1;
                        int col = (int) (_curPoint.X - routeControls[i][j].RouteRect.X)
                                  / (len + lpadding) - 1;
                        if (row >= 0 && col >= 0)
                        {
                            var connectBase = routeControls[i][j].ConnectBases[row][col];
                            // Crossings of a device with itself never change, even when their
                            // cells are clicked.
                            if (!routeControls[i][j].IsSameDevice)
                            {
                                // A connected cell is unsubscribed through the Network; an
                                // unconnected one is subscribed through CNetwork with the
                                // receiver, its channel, the transmitter and the transmit
                                // channel's name.
                                if (routeControls[i][j].IsConnects[row][col])
                                {
                                    NetWorkInstance.Unsubscribe(connectBase);
                                }
                                else
                                {
                                    // RealChnNames holds the plain channel name, not the label
                                    // shown on screen. The new state is not set here; it shows
                                    // after the next tick's RetrieveConnects and SetConnects.
                                    NetWorkInstance.CNetwork.Subscribe(connectBase.dst, connectBase.dstChId,
                                        connectBase.src, tDeviceControls[j].RealChnNames[col]);
                                }
                            }
                        }

                        InvalidateVisual();
                        return;
                    }
                }
            }
            //设备栏横向扩展
            for (int a = 0; a < rDeviceControls.Count; a++)
            {
                // Clicking a receiver box toggles its channel rows and sets IsVtlExpand on every
                // block in that row to match.
                if (rDeviceControls[a].MainRect.Contains(_curPoint))
                {
                    rDeviceControls[a].IsExpand = !rDeviceControls[a].IsExpand;
                    for (int k = 0; k < routeControls[a].Count; k++)
                    {
                        routeControls[a][k].IsVtlExpand = rDeviceControls[a].IsExpand;
                    }

                    InvalidateVisual();
                    return;
                }
            }

            //设备栏纵向扩展
            for (int b = 0; b < tDeviceControls.Count; b++)
            {
                // Clicking a transmitter box toggles its channel columns and sets IsHtlExpand on
                // every block in that column; the grid is square, so row b's Count is the number
                // of rows.
                if (tDeviceControls[b].MainRect.Contains(_curPoint))
                {
                    tDeviceControls[b].IsExpand = !tDeviceControls[b].IsExpand;
                    for (int k = 0; k < routeControls[b].Count; k++)
                    {
                        routeControls[k][b].IsHtlExpand = tDeviceControls[b].IsExpand;
                    }

                    InvalidateVisual();
                    return;
                }
            }
        }

        /// <summary>
        /// Sets Width and Height to the content size when it exceeds the minimum, otherwise to the
        /// minimum, writing only when the value differs.
        /// </summary>
        private void SetSize()
        {
            if (contentWidth > MinWidth)
            {
                if (Width != contentWidth)
                {
                    Width = contentWidth;
                }
            }
            else
            {
                if (Width != MinWidth)
                {
                    Width = MinWidth;
                }
            }

            if (contentHeight > MinHeight)
            {
                if (Height != contentHeight)
                {
                    Height = contentHeight;
                }
            }
            else
            {
                if (Height != MinHeight)
                {
                    Height = MinHeight;
                }
            }
        }

        /// <summary>
        /// Keeps the grid square and in devices order; this relies on additions coming only at the
        /// end of the collection.
        /// </summary>
        private void Devices_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                    case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // Count after the add, so the new device is devices[newIndex − 1].
                    int newIndex = devices.Count;
                    //列表对象更新
                    for (int i = 0; i < routeControls.Count; i++)
                    {
                        // Each existing row gets a new last column pairing its receiver with the
                        // new device as transmitter; with 2 devices already, rows 0 and 1 each
                        // grow to 3 blocks.
                        RouteControl routeControl = new RouteControl(devices[i], devices[newIndex - 1], NetWorkInstance);
                        routeControls[i].Add(routeControl);
                    }
                    List<RouteControl> rControls = new List<RouteControl>();
                    for (int i = 0; i < newIndex; i++)
                    {
                        // The new row pairs the new device as receiver with every device, itself
                        // included, so it has newIndex blocks and its last block is a same-device
                        // crossing.
                        RouteControl routeControl = new RouteControl(devices[newIndex - 1], devices[i], NetWorkInstance);
                        rControls.Add(routeControl);
                    }
                    routeControls.Add(rControls);
                    // The device gets one name control as receiver (row) and one as transmitter
                    // (column), appended at the same index as its row and column.
                    DeviceControl rDevice = new DeviceControl(devices[newIndex - 1], true);
                    DeviceControl tDevice = new DeviceControl(devices[newIndex - 1], false);
                    rDeviceControls.Add(rDevice);
                    tDeviceControls.Add(tDevice);
                    InvalidateVisual();
                    break;
                    case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    if (e.OldItems.Count > 0)
                    {
                        // The device's column in every row, then its row, then both name controls
                        // are removed at the device's former index, keeping the square grid in
                        // devices order.
                        int index = e.OldStartingIndex;
                        rDeviceControls.RemoveAt(index);
                        tDeviceControls.RemoveAt(index);
                        for (int i = 0; i < routeControls.Count; i++)
                        {
                            routeControls[i].RemoveAt(index);
                        }
                        routeControls.RemoveAt(index);
                        InvalidateVisual();
                    }
                    break;
                    default:
                    break;
            }
        }

        #region ScrollBar动作

        private void BBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Converts the scroll value into a new left edge past the device panel; the next
            // render reruns the size logic, which computes startX again from bBar.Value.
            startX = (int) GetStartValue(e.NewValue, contentWidth, ActualWidth - (isDevPnlExpand ? devicePnlWidth : foldWidth))
                        + (int) (isDevPnlExpand ? devicePnlWidth : foldWidth);
            InvalidateVisual();
        }

        /// <summary>
        /// 获取起始值
        /// </summary>
        /// <param name="scVal"></param>
        /// <param name="val">左上空白值</param>
        /// <param name="val2"></param>
        /// <returns></returns>
        private double GetStartValue(double scVal, double val, double val2)
        {
            // The origin moves left or up by the overflow times the scroll value: header 225,
            // content 1000, view 600, value 0.5 gives 225 − 400 × 0.5 = 25.
            return (namelen+padding) - ((val - val2) * scVal);
        }

        /// <summary>
        /// 右滑动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling moves startY by the same formula, with the full control height as
            // the view.
            startY = (int) GetStartValue(e.NewValue, contentHeight, ActualHeight);
            InvalidateVisual();
        }

        /// <summary>
        /// Called by the SizeChanged event and again at the start of every DrawRoute, so layout
        /// values are fresh for every render.
        /// </summary>
        private void DanteRouteControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //更新绝对值
            wPanel.Margin = new Thickness(isDevPnlExpand ? devicePnlWidth : foldWidth, 0, 0, 0);
            // The content size is computed first because the scrollbar visibility and thumb sizes
            // below depend on it.
            GetWidthAndHeight();
            //设置滚动条参数
            //纵向
            double headLen = namelen+padding;
            rBar.Margin = new Thickness(0, headLen, 0, 0);
            rBar.Height = ActualHeight -headLen;
            //横向
            bBar.Margin = new Thickness(headLen + (isDevPnlExpand ? devicePnlWidth : foldWidth), 0, 0, 0);
            double ww = ActualWidth - headLen - (isDevPnlExpand ? devicePnlWidth : foldWidth);
            bBar.Width = ww;

            // The horizontal bar shows only when content plus the panel offset is wider than the
            // control.
            if (contentWidth + (isDevPnlExpand ? devicePnlWidth : foldWidth) > ActualWidth)
            {
                bBar.Visibility = Visibility.Visible;
                // ratio is content over view. The thumb shrinks in proportion, minus 40 px.
                // ViewportSize NaN lets the manual thumb size apply.
                double ratio = (contentWidth - headLen) / ww;
                bBar.Track.ViewportSize = Double.NaN;
                // Thumb size example: contentWidth 1225 and ww 500 give ratio (1225 − 225) / 500 =
                // 2 and a thumb of 500 / 2 − 40 = 210 px.
                bBar.Track.Thumb.Width = ww / ratio - 40;
            }
            else
            {
                bBar.Visibility = Visibility.Hidden;
            }

            if (contentHeight > ActualHeight)
            {
                // Same proportion vertically, over the height below the 225 px header.
                double ratio = (contentHeight - headLen) / (ActualHeight - headLen);
                rBar.Visibility = Visibility.Visible;
                rBar.Track.ViewportSize = Double.NaN;
                rBar.Track.Thumb.Height = (ActualHeight - headLen) / ratio - 40;
            }
            else
            {
                rBar.Visibility = Visibility.Hidden;
            }

            //从0开始，与滚动条边界排除
            if (rBar.Visibility == Visibility.Hidden)
            {
                // Without a vertical scrollbar the origin returns to its unscrolled value of 225.
                startY = 225;
            }
            else
            {
                startY = (int)GetStartValue(rBar.Value, contentHeight, ActualHeight - 20);
            }

            if (bBar.Visibility == Visibility.Hidden)
            {
                startX = 225 + (int) (isDevPnlExpand ? devicePnlWidth : foldWidth);
            }
            else
            {
                // With the bar showing, the left edge is derived from the bar's current value;
                // without it, the grid sits at 225 past the device panel.
                startX = (int) GetStartValue(bBar.Value, contentWidth + 20, ActualWidth - (isDevPnlExpand ? devicePnlWidth : foldWidth))
                         + (int) (isDevPnlExpand ? devicePnlWidth : foldWidth);
            }
        }

        #endregion

        /// <summary>
        /// Folds or opens the device panel; the next render reruns the size logic, which moves
        /// startX and the scrollbars to the new panel width.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var cb = e.Source as System.Windows.Controls.CheckBox;
            // Checking the box folds the panel; unchecking opens it.
            isDevPnlExpand = !cb.IsChecked.Value ;
            listItems.Visibility = isDevPnlExpand ? Visibility.Visible : Visibility.Collapsed;
            listGrid.Width = isDevPnlExpand ? devicePnlWidth : foldWidth;
            eCheckbox.Margin = isDevPnlExpand ?  new Thickness(320, 0, 0,0) : new Thickness(0, 0, 0, 0);
            InvalidateVisual();
        }

        #endregion

        #region 设备控件

        /// <summary>
        /// 设备控件
        /// </summary>
        public class DeviceControl
        {
            #region Public Properties

            public Device Dev { get; set; }

            /// <summary>
            ///     存储该设备的通道数
            /// </summary>
            public int ChnNum { get; }

            /// <summary>
            ///     设备名称
            /// </summary>
            public string DeviceName { get; set; }

            public bool IsR { get; set; }

            /// <summary>
            ///     通道名称列表
            /// </summary>
            public List<string> ChnNames { get; set; }= new List<string>();

            /// <summary>
            ///     通道名称列表
            /// </summary>
            public List<string> RealChnNames { get; set; } = new List<string>();

            public List<string> Lables { get; set; }= new List<string>();
            /// <summary>
            ///     传音设备状态
            /// </summary>
            public bool IsExpand { get; set; }

            /// <summary>
            ///     通道方向
            /// </summary>

            public Direction Dction { get; set; }

            #endregion

            #region Public Fields

            public Rect MainRect;
            public Rect NameRect;

            #endregion

            #region Constructors

            /// <summary>
            /// Gathers the device's channel data once per direction, using 1-based channel numbers
            /// for GetChannel: receivers when isR is true, transmitters otherwise.
            /// </summary>
            public DeviceControl(Device device, bool isR)
            {
                Dev = device;
                DeviceName = Dev.GetName();
                ChnNum = Dev.GetChannelCount(isR);
                for (int i = 0; i < ChnNum; i++)
                {
                    // The displayed name is the channel label when it is non-empty, otherwise the
                    // channel name.
                    if (string.IsNullOrEmpty(Dev.GetChannel(isR, i + 1).label))
                    {
                        ChnNames.Add(Dev.GetChannel(isR, i + 1).name);
                    }
                    else
                    {
                        ChnNames.Add(Dev.GetChannel(isR, i + 1).label);    
                    }
                   
                    // RealChnNames keeps the plain name at every index even when a label is shown;
                    // routing uses it when subscribing.
                    RealChnNames.Add(Dev.GetChannel(isR, i + 1).name);
                    Lables.Add(Dev.GetChannel(isR, i+1).label);
                    
                }
                IsR = isR;
                // Receivers get H and transmitters V; UpdateName reads channels back with Dction
                // == Direction.H as the receive flag.
                Dction = isR ? Direction.H : Direction.V;
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Refreshes names in place for the channel count fixed at construction; after an
            /// update receiver rows show the plain name, while transmitter columns show the label
            /// when it is not empty.
            /// </summary>
            public void UpdateName()
            {
                for (int i = 0; i < ChnNum; i++)
                {
                    Lables[i] = Dev.GetChannel(Dction == Direction.H, i + 1).label;
                    RealChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).name;
                    if (IsR)
                    {
                        ChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).name;
                    }
                    else
                    {
                        if (Dev.GetChannel(Dction == Direction.H, i + 1).label.Equals(string.Empty))
                        {
                            ChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).name;
                        }
                        else
                        {
                            ChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).label;
                        }
                    }

                }
            }
            #endregion
        }

        #endregion

        public enum VisStatus
        {
            AllExpand,
            RightExpand,
            DownExpand,
            Collapsed
        }
        /// <summary>
        /// H marks a receiver control and V a transmitter control, as set in the DeviceControl
        /// constructor.
        /// </summary>
        public enum Direction
        {
            H,
            V
        }
    }
}
