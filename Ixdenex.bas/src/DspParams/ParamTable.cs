using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Every DSP parameter of the device, one NotifyValue per address (a short text such as
    /// "in3.phant"). On the wire every value is an int. A change made by the program raises
    /// UserChanged, which DevManager sends to the device; a value the device reports is applied with
    /// SetFromDevice and is not sent back.
    /// </summary>
    public static class ParamTable
    {
        private class Entry
        {
            public object Cell;
            public Func<int> Read;
            public Action<int> Write;
        }

        private static readonly Dictionary<string, Entry> Entries = new Dictionary<string, Entry>();
        // Values the device reported for addresses that no cell was asked for yet; Get<T> starts
        // the cell from them, so the cell gets the type its first user asks for.
        private static readonly Dictionary<string, int> Pending = new Dictionary<string, int>();
        private static string _applying;

        /// <summary>
        /// Raised with the address and the new value when the program changes a parameter.
        /// </summary>
        public static event Action<string, int> UserChanged;

        /// <summary>
        /// The cell of an address; the same instance on every call. T is int, bool or an enum.
        /// </summary>
        public static NotifyValue<T> Get<T>(string address)
        {
            Entry entry;
            if (!Entries.TryGetValue(address, out entry))
            {
                NotifyValue<T> cell = new NotifyValue<T>();
                int pending;
                if (Pending.TryGetValue(address, out pending))
                {
                    cell.Value = FromInt<T>(pending);
                    Pending.Remove(address);
                }
                entry = new Entry
                {
                    Cell = cell,
                    Read = () => ToInt(cell.Value),
                    Write = v => cell.Value = FromInt<T>(v)
                };
                cell.PropertyChanged += (s, e) => OnCellChanged(address, e);
                Entries.Add(address, entry);
            }
            return (NotifyValue<T>)entry.Cell;
        }

        /// <summary>
        /// Applies a value reported by the device without sending it back.
        /// </summary>
        public static void SetFromDevice(string address, int value)
        {
            Entry entry;
            if (!Entries.TryGetValue(address, out entry))
            {
                Pending[address] = value;
                return;
            }
            string old = _applying;
            _applying = address;
            try
            {
                entry.Write(value);
            }
            finally
            {
                _applying = old;
            }
        }

        /// <summary>
        /// The current value of every known address that a user sets (readings left out).
        /// </summary>
        public static Dictionary<string, int> Snapshot()
        {
            Dictionary<string, int> values = new Dictionary<string, int>();
            foreach (KeyValuePair<string, int> pair in Pending)
            {
                if (!IsReading(pair.Key))
                    values[pair.Key] = pair.Value;
            }
            foreach (KeyValuePair<string, Entry> pair in Entries)
            {
                if (!IsReading(pair.Key))
                    values[pair.Key] = pair.Value.Read();
            }
            return values;
        }

        /// <summary>
        /// A meter or gain-reduction address: the device pushes its value and no user sets it.
        /// </summary>
        public static bool IsReading(string address)
        {
            return address.EndsWith("meter") || address.EndsWith(".gr");
        }

        private static void OnCellChanged(string address, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Value" || _applying == address)
                return;
            Action<string, int> userChanged = UserChanged;
            if (userChanged != null)
                userChanged(address, Entries[address].Read());
        }

        private static int ToInt<T>(T value)
        {
            return Convert.ToInt32(value);
        }

        private static T FromInt<T>(int value)
        {
            if (typeof(T).IsEnum)
                return (T)Enum.ToObject(typeof(T), value);
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
