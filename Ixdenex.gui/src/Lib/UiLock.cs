using System;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// The program-wide lock. While IsLocked, every gui input control ignores user input unless
    /// its IgnoreLock is true.
    /// </summary>
    public static class UiLock
    {
        private static bool _isLocked;

        public static event EventHandler LockChanged;

        public static bool IsLocked
        {
            get { return _isLocked; }
            set
            {
                if (_isLocked == value)
                    return;
                _isLocked = value;
                if (LockChanged != null)
                    LockChanged(null, EventArgs.Empty);
            }
        }
    }
}
