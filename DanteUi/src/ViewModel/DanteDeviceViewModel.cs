/*
 * Wraps a Device for binding. DanteDeviceModel copies the device name once, then holds interface
 * addresses, link and clock status as strings plus a visibility flag; each setter stores the value
 * and raises change notification through ViewModelBase's OnPropertyChanged. DanteDeviceViewModel
 * only carries one such model. Nothing shown writes back to the Device, so setting DeviceName does
 * not rename it.
 */
using DanteDll;
using GenLibrary.MVVM.Base;
using System.Windows;

namespace DanteUi.ViewModel
{
    /// <summary>
    /// Dante设备的模型
    /// </summary>
    public class DanteDeviceModel : ViewModelBase
    {
        /// <summary>
        /// GetName is called directly on dev, so it must not be null; the name is a copy and won't
        /// follow later renames unless DeviceName is set again.
        /// </summary>
        public DanteDeviceModel(Device dev)
        {
            DanteDevice = dev;
            DeviceName = dev.GetName();
        }

        /// <summary>
        /// Dante设备
        /// </summary>
        public Device DanteDevice { get; set; } 

        /// <summary>
        /// 设备名称
        /// </summary>
        private string deviceName = string.Empty;
        public string DeviceName
        {
            get
            {
                return deviceName;
            }
            set
            {
                // The notification is raised even when the value is unchanged, and the property is
                // named through a lambda rather than a string.
                deviceName = value;
                OnPropertyChanged(()=> DeviceName);
            }
        }

        /// <summary>
        /// 管理端IP
        /// </summary>
        private string priIpAddr=string.Empty;
        public string PriIpAddr
        {
            get
            {
                return priIpAddr;
            }
            set
            {
                priIpAddr = value;
                OnPropertyChanged(() => PriIpAddr);
            }
        }

        /// <summary>
        /// 数据端IP
        /// </summary>
        private string secIpAddr = string.Empty;
        public string SecIpAddr
        {
            get
            {
                return secIpAddr;
            }
            set
            {
                secIpAddr = value;
                OnPropertyChanged(() => SecIpAddr);
            }
        }

        /// <summary>
        /// 管理端媒体状态
        /// </summary>
        private string priLink = string.Empty;
        public string PriLink
        {
            get
            {
                return priLink;
            }
            set
            {
                priLink = value;
                OnPropertyChanged(() => PriLink);
            }
        }

        /// <summary>
        /// 数据端媒体状态
        /// </summary>
        private string secLink = string.Empty;
        public string SecLink
        {
            get
            {
                return secLink;
            }
            set
            {
                secLink = value;
                OnPropertyChanged(() => SecLink);
            }
        }

        /// <summary>
        /// 管理端时钟状态
        /// </summary>
        private string priClock1 = string.Empty;
        /// <summary>
        /// The Pri and Sec clock pairs are independent strings; nothing here keeps them related.
        /// </summary>
        public string PriClock1
        {
            get
            {
                return priClock1;
            }
            set
            {
                priClock1 = value;
                OnPropertyChanged(() => PriClock1);
            }
        }

        /// <summary>
        /// 数据端时钟状态
        /// </summary>
        private string secClock1 = string.Empty;
        public string SecClock1
        {
            get
            {
                return secClock1;
            }
            set
            {
                secClock1 = value;
                OnPropertyChanged(() => SecClock1);
            }
        }

        /// <summary>
        /// 管理端时钟状态
        /// </summary>
        private string priClock2 = string.Empty;
        public string PriClock2
        {
            get
            {
                return priClock2;
            }
            set
            {
                priClock2 = value;
                OnPropertyChanged(() => PriClock2);
            }
        }

        /// <summary>
        /// 数据端时钟状态
        /// </summary>
        private string secClock2 = string.Empty;
        public string SecClock2
        {
            get
            {
                return secClock2;
            }
            set
            {
                secClock2 = value;
                OnPropertyChanged(() => SecClock2);
            }
        }

        /// <summary>
        /// 控件隐藏显示的枚举属性 
        /// </summary>
        private Visibility secVisibility = Visibility.Hidden;
        /// <summary>
        /// Starts Hidden, so bound controls stay invisible until a caller sets Visible; Hidden
        /// still reserves layout space, unlike Collapsed.
        /// </summary>
        public Visibility SecVisibility
        {
            get
            {
                return secVisibility;
            }
            set
            {
                secVisibility = value;
                OnPropertyChanged(() => SecVisibility);
            }
        }
    }

    /// <summary>
    /// Only stores the model it is given; it adds no checks or notification of its own.
    /// </summary>
    public class DanteDeviceViewModel
    {     
        public DanteDeviceViewModel(DanteDeviceModel devMol)
        {
            DanteDevModel = devMol;
        }

        public DanteDeviceModel DanteDevModel
        {
            get;
            set;
        }
    }
}
