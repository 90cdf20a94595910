/*
 * Builds a routing matrix on a WPF Grid. Each device gets a band of rows and a band of columns,
 * with two definitions per channel: a content slot and a 1-pixel line slot. Where a column channel
 * meets a row channel of another device, a checkbox stands for that source-to-destination
 * subscription. A two-second timer polls the Network, matches its devices by name against
 * uiDevices_, removes vanished devices before appending new ones, then refreshes checkbox states.
 * Elements are found again through their Tag: BorderTag on lines, Device on name buttons, the name
 * string on port labels, ConnectBase on checkboxes.
 */
using DanteDll;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using System.Net;
namespace DanteUi
{
    public class DanteView
    {

        #region 创建

        Grid grid_;
        /// <summary>
        /// Polls every two seconds; CheckBox_Click stops and restarts it around a subscription
        /// change.
        /// </summary>
        DispatcherTimer timer_;
        /// <summary>
        /// xGap and yGap (both 20) are handed to the Network constructor; nothing else in this
        /// class reads them.
        /// </summary>
        private Network network_ = new Network((int)xGap, (int)yGap);
        public DanteView(Grid grid)
        {
            grid_ = grid;

            grid_.Background = GridBackground;
            // Ticks run UpdateNetwork on the grid's own dispatcher, so it can touch grid_
            // directly, and Background priority lets input and rendering go first.
            timer_ = new DispatcherTimer(new TimeSpan(0, 0, 2), DispatcherPriority.Background, UpdateNetwork, grid_.Dispatcher);

            {
                //初始化网格
                for (int i = 0; i < InfoRows; i++)
                {
                    // Builds the InfoRows (5) header rows and columns. Even indices 0, 2 and 4 are
                    // 1-pixel line slots and odd ones are auto-sized, which gives DevRow (1) for
                    // device names and PortRow (3) for port numbers.
                    var row = new RowDefinition() { Height = new GridLength(1, i % 2 == 0 ? GridUnitType.Pixel : GridUnitType.Auto) };
                    grid_.RowDefinitions.Add(row);

                    var col = new ColumnDefinition() { Width = new GridLength(1, i % 2 == 0 ? GridUnitType.Pixel : GridUnitType.Auto) };
                    grid_.ColumnDefinitions.Add(col);
                }
            }

            // X方向的线
            WpfUtil.SetGrid(NewLine(null, true), 0, 0, 1, 1);
            // This horizontal line lies in row 2, between the name and port-number rows, but
            // starts at column 4, so it skips the header columns.
            WpfUtil.SetGrid(NewLine(null, true), 2, 4, 1, 1);
            WpfUtil.SetGrid(NewLine(null, true), 4, 0, 1, 1);
            // Y方向的线
            WpfUtil.SetGrid(NewLine(null, false), 0, 0, 1, 1);
            // Vertical counterpart: column 2, between the name and port columns, starting at row
            // 4.
            WpfUtil.SetGrid(NewLine(null, false), 4, 2, 1, 1);
            // These spans stay 1 until AdjustLines, first run by AddDevice, stretches every line
            // over the whole grid.
            WpfUtil.SetGrid(NewLine(null, false), 0, 4, 1, 1);
        }

        /// <summary>
        /// Every Border is made here with a BorderTag, which AdjustLines casts directly and
        /// DelDevice reads by device name; a null name marks a frame line tied to no device.
        /// </summary>
        public Border NewLine(string deviceName, bool isX)
        {
            var border = new Border() { BorderThickness = new Thickness(1), BorderBrush = LineBrush, Tag = new BorderTag(deviceName, isX) };

            grid_.Children.Add(border);

            return border;
        }
        #endregion

        #region 定时更新

        /// <summary>
        /// Deletions run before additions so the grid is compacted before AddDevice derives the
        /// next free row and column from the definition counts; a device keeping its name is left
        /// untouched.
        /// </summary>
        void UpdateNetwork(object sender, EventArgs e)
        {

            network_.RetrieveDevices();
            ObservableCollection<Device> adds, dels;
            // adds gets network devices with no same-named entry in uiDevices_, and dels gets the
            // unmatched uiDevices_ entries themselves, so DelDevice's Remove finds those exact
            // objects.
            network_.Devices.UpdateTo(uiDevices_, out adds, out dels, (s, d) => s.GetName() == d.GetName());

            foreach (var del in dels)
                DelDevice(del);
            foreach (var add in adds)
                AddDevice(add);

            // New checkboxes already read their state when created; existing ones are refreshed
            // only when RetrieveConnects returns true.
            if (network_.RetrieveConnects())
            {
                SetConnects();
            }
        }

        /// <summary>
        /// Devices currently drawn, in band order; the w counter in AddDevicePort relies on this
        /// order matching the row and column bands.
        /// </summary>
        private ObservableCollection<Device> uiDevices_ = new ObservableCollection<Device>();
        #endregion

        #region/*****设备创建*****/
        private void AddDevice(Device device)
        {
            if (device == null)
                return;

            // Header definitions plus two per drawn channel give the next free logical index, e.g.
            // 11 rows → (11 - 5) / 2 = 3. Rows and columns are counted apart because rows use
            // GetChannelCount(true) and columns GetChannelCount(false).
            int xRow = GridRowToRow(grid_.RowDefinitions.Count);
            int yColumn = GridRowToRow(grid_.ColumnDefinitions.Count);

            var name = device.GetName();
            int portS = device.GetChannelCount(true);
            int portC = device.GetChannelCount(false);

            AddDeviceLabel(device, false, name, xRow, portS);
            AddDeviceLabel(device, true, name, yColumn, portC);

            // Must follow the label calls, which append this device's definitions, so every line
            // spans the new size; port labels and checkboxes add no definitions.
            AdjustLines();

            AddDevicePort(false, name, xRow, portS);
            AddDevicePort(true, name, yColumn, portC);

            // Added last, so the checkbox loops pair the new device only with earlier ones and
            // never with itself.
            uiDevices_.Add(device);
        }

        /// <summary>
        /// For each 1-based channel p of the new device, this places its port label and then one
        /// checkbox per channel of every drawn device, with w walking those channels in uiDevices_
        /// order. Columns are sources and rows are destinations: a new column makes the new device
        /// src, and a new row makes it dst.
        /// </summary>
        private void AddDevicePort(bool isX, string name, int index, int ports)
        {
            for (int p = 1; p <= ports; p++)
            {
                AddPortLabel(isX, name, index, p);
                int w = 0;
                foreach (var o in uiDevices_)
                {
                    // This reads the other axis: a new row meets existing columns, counted with
                    // GetChannelCount(false), and vice versa.
                    int co = o.GetChannelCount(isX);
                    string on = o.GetName();
                    for (int i = 1; i <= co; i++)
                    {
                        if (isX)
                            AddPortCheckBox(index, w, name, p, on, i);
                        else
                            AddPortCheckBox(w, index, on, i, name, p);
                        w++;
                    }
                }

                index++;
            }
        }

        /// <summary>
        /// Appends two definitions per channel (default size, then 1 pixel), draws a line in each
        /// 1-pixel slot and spans the name button over the band. Example: index 0 with 2 ports puts
        /// lines at grid index 6 (starting at 3) and 8 (starting at 1).
        /// </summary>
        private void AddDeviceLabel(Device device, bool isX, string name, int index, int ports)
        {
            const int offset = 1;
            for (int i = 0; i < ports; i++)
            {
                // A column's line runs down the rows and a row's line across the columns.
                var l = NewLine(name, !isX);

                // RowToGridRow gives the channel's content slot; the offset of 1 picks the 1-pixel
                // slot after it.
                int gridindex = RowToGridRow(index + i) + offset;

                // The line after the last channel starts at 1 and crosses the name header, marking
                // the boundary between devices; inner lines start at 3, in the port header only.
                int bindex = i == ports - 1 ? 1 : 3;
                if (isX)
                {
                    // 添加列
                    var c = new ColumnDefinition();
                    grid_.ColumnDefinitions.Add(c);

                    c = new ColumnDefinition() { Width = new GridLength(1) };
                    grid_.ColumnDefinitions.Add(c);
                    WpfUtil.SetGrid(l, bindex, gridindex, 1, 1);
                }
                else
                {
                    //添加行
                    var r = new RowDefinition();
                    grid_.RowDefinitions.Add(r);

                    r = new RowDefinition() { Height = new GridLength(1) };
                    grid_.RowDefinitions.Add(r);
                    WpfUtil.SetGrid(l, gridindex, bindex, 1, 1);
                }
            }

            var label = new Button()
            {
                Content = name,
                Background = DeviceLabelBack,
                Foreground = DeviceLabelFore,
                FontSize = 9,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Center,
                VerticalContentAlignment = VerticalAlignment.Center,
                ToolTip = name,
                Margin = new Thickness(1),
                Tag = name
            };
            label.Click += DeviceButton_Click;
            // Overwrites the name Tag with the Device itself, which DelDevice and
            // DeviceButton_Click read back.
            label.Tag = device;

            // The button sits in DevRow (or column DevRow) and spans ports*2 definitions, covering
            // every content and line slot of the band.
            WpfUtil.SetGrid(label, isX ? DevRow : RowToGridRow(index), isX ? RowToGridRow(index) : DevRow,
                              isX ? 1 : ports * 2,
                              isX ? ports * 2 : 1);
            grid_.Children.Add(label);
        }
        /// <summary>
        /// Editing buffer shared with DeviceWindow, refilled on each button click.
        /// </summary>
        public string DeviceName { get; set; }

        public string DeviceIp { get; set; }
        /// <summary>
        /// Fills DeviceName and the dotted IP from the clicked device, then shows DeviceWindow
        /// bound to this view; a true result renames the device to DeviceName as it then stands.
        /// </summary>
        private void DeviceButton_Click(object sender, RoutedEventArgs e)
        {
            var device = ((Button)sender).Tag as Device;
            var window = new DeviceWindow();
            window.DataContext = this;
            DeviceName = device.GetName();
            DeviceIp = new IPAddress(device.GetIp()).ToString();
            if (window.ShowDialog().Value)
                device.Rename(DeviceName);
        }

        /// <summary>
        /// The string Tag lets DelDevice find this label and read the device's row or column range
        /// from its position.
        /// </summary>
        private void AddPortLabel(bool isX, string name, int index, int portIndex)
        {
            var text = string.Format("{0}", portIndex);
            var label = new Label()
            {
                Content = text,
                Background = PortLabelBack,
                Foreground = PortLabelFore,
                FontSize = 9,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalContentAlignment = HorizontalAlignment.Center,
                VerticalContentAlignment = VerticalAlignment.Center,
                ToolTip = string.Format("{0}/{1}", name, portIndex),
                Margin = new Thickness(0),
                Tag = name
            };

            WpfUtil.SetGrid(label, isX ? PortRow : RowToGridRow(index), isX ? RowToGridRow(index) : PortRow, 1, 1);
            grid_.Children.Add(label);
        }
        #endregion

        #region /*****Checkbox*****/


        /// <summary>
        /// x and y are logical column and row indices, and same-device pairs get no box. The
        /// ConnectBase Tag carries the route for CheckBox_Click and SetConnects, and the initial
        /// tick shows whether network_ already has that connection.
        /// </summary>
        private void AddPortCheckBox(int x, int y, string srcName, int srcPort, string dstName, int dstPort)
        {
            if (srcName == dstName)
                return;
            var link = new ConnectBase(srcName, srcPort, dstName, dstPort);
            CheckBox check = new CheckBox()
            {
                ToolTip = string.Format("{0}/{1}->{2}/{3}", srcName, srcPort, dstName, dstPort),
                FontSize = 9,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                IsEnabled = srcName != dstName,
                Tag = link,
                IsChecked = network_.GetConnect(link) != null
            };
            check.Click += CheckBox_Click;
            WpfUtil.SetGrid(check, RowToGridRow(y), RowToGridRow(x), 1, 1);
            grid_.Children.Add(check);
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Stopping and restarting makes the next poll come a full interval after the click.
            timer_.Stop();
            var check = sender as ToggleButton;
            var link = check.Tag as ConnectBase;
            // The source channel is fetched by its 1-based column channel number, and its name is
            // what Subscribe receives; the destination is given by device name and channel number.
            var channel = network_.GetDevice(link.src, true).GetChannel(false, link.srcChId);
            // ToggleButton flips before raising Click, so IsChecked is the requested state.
            if (check.IsChecked.Value)
                network_.CNetwork.Subscribe(link.dst, link.dstChId, link.src, channel.name);
            else
                network_.Unsubscribe(link);
            timer_.Start();
        }

        /// <summary>
        /// Re-reads every checkbox's state from network_ through its ConnectBase Tag.
        /// </summary>
        private void SetConnects()
        {
            foreach (var e in grid_.Children)
            {
                if (e is CheckBox)
                {
                    var cb = e as CheckBox;
                    var cbTag = cb.Tag as ConnectBase;
                    cb.IsChecked = network_.GetConnect(cbTag) != null;
                }
            }
        }

        #endregion


        #region/*****划线*****/
        /// <summary>
        /// Horizontal (IsX) lines get a span over all columns and vertical ones over all rows; a
        /// span running past the end from a later start index is clipped by the Grid.
        /// </summary>
        private void AdjustLines()
        {
            int columns = grid_.ColumnDefinitions.Count;
            int rows = grid_.RowDefinitions.Count;
            foreach (var e in grid_.Children)
            {
                if (e is Border)
                {
                    var b = e as Border;
                    if (((BorderTag)b.Tag).IsX)
                        Grid.SetColumnSpan(b, columns);
                    else
                        Grid.SetRowSpan(b, rows);
                }
            }
        }
        //y=5+2x [x 为所有端口总数，从0开始]
        private static int RowToGridRow(int row)
        {
            return InfoRows + row * 2;
        }

        /// <summary>
        /// Inverse of RowToGridRow; given a definition count, it returns the next free logical
        /// index.
        /// </summary>
        private int GridRowToRow(int gridRow)
        {
            return (gridRow - InfoRows) / 2;
        }
        #endregion

        #region /*****删除设备*****/
        /// <summary>
        /// Removes every element tied to this device, deletes its definitions and moves later
        /// elements back. A port label in row PortRow marks one of its columns, and one in column
        /// PortRow marks a row.
        /// </summary>
        private bool DelDevice(Device device)
        {
            var name = device.GetName();

            int minRow = -1;
            int maxRow = -1;
            int maxColumn = -1;
            int minColumn = -1;

            var delElements = new List<UIElement>();
            foreach (UIElement ctrl in grid_.Children)
            {
                if (ctrl is Label)
                {
                    // Only port labels carry a string Tag; the name button carries the Device.
                    if ((ctrl as Label).Tag as string == name)
                    {
                        delElements.Add(ctrl);

                        //计算行列的范围
                        int r = Grid.GetRow(ctrl);
                        int c = Grid.GetColumn(ctrl);

                        if (r == PortRow)
                        {
                            if (minColumn == -1 || minColumn > c)
                                minColumn = c;
                            if (maxColumn == -1 || maxColumn < c)
                                maxColumn = c;
                        }
                        if (c == PortRow)
                        {
                            if (minRow == -1 || minRow > r)
                                minRow = r;
                            if (maxRow == -1 || maxRow < r)
                                maxRow = r;
                        }
                    }
                }

                else if (ctrl is Border)
                {
                    var border = ctrl as Border;
                    var borderTag = border.Tag as BorderTag;
                    if (borderTag != null && borderTag.DeviceName == name)
                    {
                        delElements.Add(ctrl);
                    }
                }
                else if (ctrl is CheckBox)
                {
                    // 删除与该设备有连接的所有路由线（CheckBox）
                    var checkBox = ctrl as CheckBox;
                    var cbTag = checkBox.Tag as ConnectBase;
                    if (cbTag != null)
                    {
                        if (cbTag.src == name || cbTag.dst == name)
                        {
                            delElements.Add(checkBox);
                        }
                    }
                }
                else if (ctrl is Button)
                {
                    var tagDevice = (ctrl as Button).Tag as Device;
                    if (tagDevice != null && tagDevice.GetName() == name)
                    {
                        delElements.Add(ctrl);
                    }
                }
            }

            foreach (var c in delElements)
                grid_.Children.Remove(c); //删除设备

            // The removed count per axis runs from the first content slot to the last line slot.
            // Example: rows 5..9 (three channels) remove 5..10, and rowDiff = 9 - 5 + 2 = 6.
            int rowDiff = maxRow - minRow + PortRows;
            int columnDiff = maxColumn - minColumn + PortRows;

            if (maxRow >= 0)
            {
                // Removal goes downward so the indices still to be removed stay valid.
                for (int remRow = maxRow + 2 - 1; remRow >= minRow; remRow--)
                    grid_.RowDefinitions.RemoveAt(remRow);
            }
            if (maxColumn >= 0)
            {
                for (int remCol = maxColumn + 2 - 1; remCol >= minColumn; remCol--)
                    grid_.ColumnDefinitions.RemoveAt(remCol);
            }

            // Later devices' elements move back by the removed count, closing the gap.
            foreach (UIElement ctrl in grid_.Children)
            {
                int r = Grid.GetRow(ctrl);
                int c = Grid.GetColumn(ctrl);
                if (maxRow >= 0 && r > maxRow)
                    Grid.SetRow(ctrl, r - rowDiff);
                if (maxColumn >= 0 && c > maxColumn)
                    Grid.SetColumn(ctrl, c - columnDiff);
            }

            uiDevices_.Remove(device);

            // True when any element matched the device name.
            return delElements.Count != 0;
        }
        #endregion
        #region /*****其他*****/
        /// <summary>
        /// Brushes are read when each element is created, so changes affect only later elements;
        /// GridBackground is read once, in the constructor.
        /// </summary>
        public static Brush GridBackground = Brushes.Transparent;
        public static Brush LineBrush = Brushes.Gray;
        public static Brush DeviceLabelBack = Brushes.Blue;
        public static Brush PortLabelBack = Brushes.Blue;
        public static Brush DeviceLabelFore = Brushes.White;
        public static Brush PortLabelFore = Brushes.White;

        private const double xGap = 20;
        private const double yGap = 20;
        /// <summary>
        /// InfoRows is the number of header definitions before the first channel; DevRow and
        /// PortRow are the name and port-number header slots; PortRows is the number of definitions
        /// per channel.
        /// </summary>
        private const int InfoRows = 5;
        private const int DevRow = 1;
        private const int PortRow = 3;
        private const int PortRows = 2;
        #endregion
    }
}
