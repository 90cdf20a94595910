/*
 * Maps command kinds and encoding indices to the text sent for them, and turns a byte array into a
 * digit string. Both tables are public, mutable and shared by every caller.
 */
using DanteDll;
using System;
using System.Collections.Generic;

namespace DanteUi.ViewModel
{
    public class DanteDllHelper
    {
        /// <summary>
        /// Static field initializers run before this body, so both dictionaries already exist; Add
        /// throws on a repeated key, but a static constructor runs only once.
        /// </summary>
        static DanteDllHelper()
        {
            //发送命令
            QuerySringDic.Add(QueryCmdType.Interface, "interface");
            QuerySringDic.Add(QueryCmdType.ManfVersions, "manf_versions");
            QuerySringDic.Add(QueryCmdType.Versions, "versions");
            QuerySringDic.Add(QueryCmdType.Enc, "enc");
            QuerySringDic.Add(QueryCmdType.Srate, "srate");
            QuerySringDic.Add(QueryCmdType.Sysreset, "sysreset");
            QuerySringDic.Add(QueryCmdType.Ifstats, "ifstats");
            QuerySringDic.Add(QueryCmdType.Clock, "clocking");
            //音频码率
            EncSringDic.Add(0, "enc=pcm16");
            EncSringDic.Add(1, "enc=pcm24");
            EncSringDic.Add(2, "enc=pcm32");
            EncSringDic.Add(3, "enc=raw32");


        }

        //与上层交互的字符串和字典
        public static Dictionary<QueryCmdType, string> QuerySringDic = new Dictionary<QueryCmdType, string>();
        /// <summary>
        /// Only keys 0 to 3 exist, so indexing with any other key throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, string> EncSringDic = new Dictionary<int, string>();

        //发送命令的枚举类型
        public enum QueryCmdType
        {
            /// <summary>
            /// Numbering starts at 1, so Clock is 8.
            /// </summary>
            Interface = 1,
            ManfVersions,
            Versions,
            Enc,
            Srate,
            Sysreset,
            Ifstats,
            Clock
        }

        /// <summary>
        /// Builds a string from each byte in turn. Bytes below 128 become their decimal number; the
        /// others become two hex digits.
        /// </summary>
        public static string ToUtf8(byte[] Utf8byte)
        {
            // Example: {65, 200} gives "65" + "C8" = "65C8"; an empty array gives an empty string,
            // and a null one throws NullReferenceException.
            string strUtf8 = "";

            for (int i = 0; i < Utf8byte.Length; i++)
            {
                if (Utf8byte[i] < 128)
                {
                    strUtf8 += Convert.ToString(Utf8byte[i]);
                }
                else
                {
                    strUtf8 += Utf8byte[i].ToString("X2");
                }
            }
            return strUtf8;
        }

    }
}
