/*
 * Turns one device's control-monitoring traffic into DeviceModel properties, and sends that device
 * its queries and settings. SendCmd queries everything the window shows. The replies come back as
 * PoeDevMsg values to LoadData, which picks the reply struct by StType, reads it with
 * DataPack.ToStruct and sets the matching Model properties. Each set raises PropertyChanged, so
 * every view bound to the shared model updates. SetEnc sends a setting and then queries the
 * encoding again, so the reply corrects Encrates and CurEncrate.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using DanteDll;

namespace DanteUi.ViewModel
{
    /// <summary>
    /// DataContext of DeviceView: the device's model plus the queries and settings the window
    /// sends.
    /// </summary>
    public class DeviceViewModel
    {
        public DeviceViewModel(DeviceModel model)
        {
            Model = model;
        }

        public DeviceModel Model { get; }

        /// <summary>
        /// Queries everything the window shows (never sysreset, which restarts the device).
        /// </summary>
        public void SendCmd()
        {
            Model.SendCmd(DanteDllHelper.QueryCmdType.ManfVersions);
            Model.SendCmd(DanteDllHelper.QueryCmdType.Versions);
            Model.SendCmd(DanteDllHelper.QueryCmdType.Clock);
            Model.SendCmd(DanteDllHelper.QueryCmdType.Interface);
            Model.SendCmd(DanteDllHelper.QueryCmdType.Ifstats);
            Model.SendCmd(DanteDllHelper.QueryCmdType.Srate);
            Model.SendCmd(DanteDllHelper.QueryCmdType.Enc);
        }

        /// <summary>
        /// Sends only the ifstats query, so Txs1, Rxs1, Txs2 and Rxs2 refresh without re-reading
        /// the rest.
        /// </summary>
        public void SendIfsCmd()
        {
            Model.SendCmd(DanteDllHelper.QueryCmdType.Ifstats);
        }

        /// <summary>
        /// Sets the encoding of combo index index and re-reads it. The index already in use is
        /// skipped, so the reply that re-selects it does not send again.
        /// </summary>
        public void SetEnc(int index)
        {
            // Combo indexes with no command string in EncSringDic are ignored, as is the encoding
            // already in use.
            if (index == Model.CurEncrate || !DanteDllHelper.EncSringDic.ContainsKey(index))
            {
                return;
            }
            Model.Send(DanteDllHelper.EncSringDic[index]);
            // Queries again so the reply sets CurEncrate to the encoding the device really took,
            // not the one asked for.
            Model.SendCmd(DanteDllHelper.QueryCmdType.Enc);
        }

        public void LoadData(PoeDevMsg msg)
        {
            // Only the first Size bytes are valid. ToStruct zero-fills the rest of the struct, so
            // the trailing fields of a short reply read as 0.
            byte[] data = new byte[msg.Size];
            Array.Copy(msg.Data, data, (int)msg.Size);
            // A StType that matches no case changes nothing.
            switch ((QueryType)msg.StType)
            {
                case QueryType.Interfaces:
                    var itf = (RdDanteInterface)DataPack.ToStruct(data, typeof(RdDanteInterface));
                    // A NumInterface of 0 or 1 hides the secondary interface.
                    Model.SecVisibility = itf.NumInterface < 2 ? Visibility.Hidden : Visibility.Visible;
                    // The restart notice shows as soon as either interface has a pending change.
                    Model.RebootVisibility = itf.DanteNetwork.All(n => n.IsReboot == 0) ? Visibility.Collapsed : Visibility.Visible;
                    var pri = itf.DanteNetwork[0];
                    var sec = itf.DanteNetwork[1];
                    // While a change is pending, the fields show the values the device will use
                    // after it restarts.
                    Model.IpAddr = DanteRouteControl.IntToIp(pri.IsReboot != 0 ? pri.reboot_ip : pri.IP);
                    Model.Mask = DanteRouteControl.IntToIp(pri.IsReboot != 0 ? pri.reboot_netmask : pri.netmask);
                    Model.Gateway = DanteRouteControl.IntToIp(pri.IsReboot != 0 ? pri.reboot_gateway : pri.gateway);
                    // Flags bit value 2 marks a static address, so a clear bit means DHCP. Flags 2
                    // gives false and Flags 0 gives true.
                    Model.Dhcp1 = ((pri.IsReboot != 0 ? pri.reboot_flags : pri.Flags) & 2) == 0;
                    Model.Mac = DanteRouteControl.byteToMac(pri.Mac);
                    Model.IpAddr2 = DanteRouteControl.IntToIp(sec.IsReboot != 0 ? sec.reboot_ip : sec.IP);
                    Model.Mask2 = DanteRouteControl.IntToIp(sec.IsReboot != 0 ? sec.reboot_netmask : sec.netmask);
                    Model.Gateway2 = DanteRouteControl.IntToIp(sec.IsReboot != 0 ? sec.reboot_gateway : sec.gateway);
                    Model.Dhcp2 = ((sec.IsReboot != 0 ? sec.reboot_flags : sec.Flags) & 2) == 0;
                    Model.Mac2 = DanteRouteControl.byteToMac(sec.Mac);
                    break;
                case QueryType.Ifstats:
                    var stats = ((DanteIfstats)DataPack.ToStruct(data, typeof(DanteIfstats))).DtIfstats;
                    // Utilisation is in bytes per second: times 8 gives bits, and >> 10 divides by
                    // 1024. 128000 B/s gives 1024000 bits, shown as 1000 Kbps.
                    Model.Txs1 = $"{stats[0].TxUtil * 8 >> 10} Kbps   Errors: {stats[0].TxErrors}";
                    Model.Rxs1 = $"{stats[0].RxUtil * 8 >> 10} Kbps   Errors: {stats[0].RxErrors}";
                    Model.Txs2 = $"{stats[1].TxUtil * 8 >> 10} Kbps   Errors: {stats[1].TxErrors}";
                    Model.Rxs2 = $"{stats[1].RxUtil * 8 >> 10} Kbps   Errors: {stats[1].RxErrors}";
                    break;
                case QueryType.Manf:
                    var manf = (ManufacturerInfo)DataPack.ToStruct(data, typeof(ManufacturerInfo));
                    Model.ModelName = Text(manf.ModelName);
                    Model.ManufacturerMame = Text(manf.ManufacturerMame);
                    Model.ModelVersion = Text(manf.ModelVersion);
                    Model.FirmwareVersion = Text(manf.FirmwareVersion);
                    Model.SoftwareVersion = Text(manf.SoftwareVersion);
                    break;
                case QueryType.Version:
                    Model.DanteModelName = Text(((DanteVersion)DataPack.ToStruct(data, typeof(DanteVersion))).DanteModelName);
                    break;
                case QueryType.Encoding:
                    var enc = (DanteEncoding)DataPack.ToStruct(data, typeof(DanteEncoding));
                    Model.Encrates.Clear();
                    for (int i = 0; i < enc.AvailCount; i++)
                    {
                        // Entries 0 to 3 are labelled PCM and the later ones RAW, followed by the
                        // bit count. With rate[1] = 24, key 1 shows "PCM24".
                        Model.Encrates.Add(i, (i < 4 ? "PCM" : "RAW") + enc.rate[i]);
                    }
                    // Only the offered entries are searched. If the current value is not among
                    // them, CurEncrate keeps its earlier value.
                    int encIndex = Array.IndexOf(enc.rate, enc.CurrentValue, 0, enc.AvailCount);
                    if (encIndex >= 0)
                    {
                        Model.CurEncrate = encIndex;
                    }
                    break;
                case QueryType.Samplerate:
                    var rate = (DanteSamplerate)DataPack.ToStruct(data, typeof(DanteSamplerate));
                    Model.Samplerates.Clear();
                    // Also stops at the array's 8 slots, whatever AvailCount says.
                    for (int i = 0; i < rate.AvailCount && i < rate.Samplerate.Length; i++)
                    {
                        Model.Samplerates.Add(i, rate.Samplerate[i] + "");
                    }
                    // Searches only the entries added above. When the rate is not found,
                    // CurSamplerate stays unchanged.
                    int rateIndex = Array.IndexOf(rate.Samplerate, rate.CurrentValue, 0, Model.Samplerates.Count);
                    if (rateIndex >= 0)
                    {
                        Model.CurSamplerate = rateIndex;
                    }
                    break;
                case QueryType.Clock:
                    var clock = (DanteClockStatus)DataPack.ToStruct(data, typeof(DanteClockStatus));
                    Model.IsPreMaster = clock.ClockPreferred != 0;
                    Model.ClockPri = "Primary: " + Text(clock.State1);
                    Model.ClockSec = "Secondary: " + Text(clock.State2);
                    break;
            }
        }

        private static string Text(byte[] utf8)
        {
            // Decodes the whole fixed field and drops the zero padding at its end. A text that
            // fills every byte comes back whole.
            return Encoding.UTF8.GetString(utf8).TrimEnd('\0');
        }
    }
}
