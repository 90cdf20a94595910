/*
 * Builds a connection grid between two devices on a Network, with one row per channel of rDev
 * (counted with true) and one column per channel of tDev (counted with false). Each cell keeps a
 * ConnectBase naming the channel pair, plus a flag that is true when the network returns a
 * connection for that pair. UpdateConnect recomputes the flags from the same ConnectBases.
 */
using System.Collections.Generic;
using System.Windows;
using DanteDll;

namespace DanteUi
{
    public class RouteControl
    {
        private readonly int _rowNum;
        private readonly int _colNum;
        private readonly bool _isSameDevice;
        public Rect RouteRect;
        public Rect MainRect;

        public bool IsExpand { set; get; }
        public bool IsHtlExpand { set; get; }
        public bool IsVtlExpand { set; get; }

        public int RowNum { get { return _rowNum; } }

        public int ColNum { get { return _colNum; } }

        public bool IsSameDevice { get { return _isSameDevice; } }
        // Connects
        public List<List<bool>> IsConnects = new List<List<bool>>();
        public List<List<ConnectBase>> ConnectBases = new List<List<ConnectBase>>();

        private readonly Device _rDevice;
        private readonly Device _tDevice;
        private  Network _network;
        public RouteControl(Device rDev, Device tDev,Network network)
        {
            _rDevice = rDev;
            _tDevice = tDev;
            _network = network;
            // The grid size is fixed here, and UpdateConnect reuses these counts, so later
            // channel-count changes on either device are not reflected.
            _rowNum = rDev.GetChannelCount(true);
            _colNum = tDev.GetChannelCount(false);
            var rName = rDev.GetName();
            var tName = tDev.GetName();
            // Reference equality: this is true only when the same Device object is passed for
            // both.
            _isSameDevice = (rDev == tDev);

            for (int i = 0; i < _rowNum; i++)
            {
                var isConnectsRow = new List<bool>();
                var connectBasesRow = new List<ConnectBase>();
                for (int j = 0; j < _colNum; j++)
                {
                    // Channel numbers are 1-based while indices are 0-based, so cell [0][2] holds
                    // ConnectBase(tName, 3, rName, 1).
                    var connectBase = new ConnectBase(tName, j + 1, rName, i + 1);
                    connectBasesRow.Add(connectBase);

                    var isConnected = _network.GetConnect(connectBase) != null;
                    isConnectsRow.Add(isConnected);
                }
                IsConnects.Add(isConnectsRow);
                ConnectBases.Add(connectBasesRow);
            }
        }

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
}
