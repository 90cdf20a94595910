using System;
using System.Collections.Generic;
using Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The scenes of the logged-in device, read at login.
    /// </summary>
    public class PresetInfo
    {
        public List<SceneItem> Scenes { get; } = new List<SceneItem>();

        /// <summary>
        /// Asks the device to apply scene id; it reports the new values.
        /// </summary>
        public void Recall(int id)
        {
            DevManager.Send(new Packet(Packet.Recall).Set("id", id));
        }

        /// <summary>
        /// Stores the device's current parameters into scene id.
        /// </summary>
        public void SaveAsTopo(int id)
        {
            DevManager.Send(new Packet(Packet.SaveScene).Set("id", id));
        }
    }

    public class SceneItem
    {
        public SceneItem(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
    }

    public static class PresetManager
    {
        /// <summary>
        /// DSP load pushed by the device: Obj is a byte[4], little-endian int in 1/100 %.
        /// </summary>
        public static event EventHandler<NetEventArgs> CpuLoadChanged;

        internal static void OnCpuLoad(int load)
        {
            byte[] data = BitConverter.GetBytes(load);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(data);
            EventHandler<NetEventArgs> cpuLoadChanged = CpuLoadChanged;
            if (cpuLoadChanged != null)
                cpuLoadChanged(null, new NetEventArgs(data));
        }
    }
}
