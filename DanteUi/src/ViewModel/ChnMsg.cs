/*
 * Holds a channel's name, number and label as plain strings. Its setters only store the value and
 * raise no change notification, so WPF bindings won't see changes made after the binding reads
 * them.
 */
using System.Windows;

namespace DanteUi.ViewModel
{
    public class ChnMsg
    {
        /// <summary>
        /// 通道名称
        /// </summary>
        private string chnName;
        public string ChnName
        {
            get
            {
                return chnName;
            }
            set
            {
                chnName = value;
            }
        }

        /// <summary>
        /// 通道号
        /// </summary>
        private string chnIndex;
        public string ChnIndex
        {
            get
            {
                return chnIndex;
            }
            set
            {
                chnIndex = value;
            }
        }

        /// <summary>
        /// 标签
        /// </summary>
        private string lable;
        public string Lable
        {
            get
            {
                return lable;
            }
            set
            {
                lable = value;
            }
        }
    }
}
