namespace Ixdenex.app.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to 管理员.
        /// </summary>
        public static string UserForm_Admin {
            get {
                return ResourceManager.GetString("UserForm_Admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 普通用户.
        /// </summary>
        public static string UserForm_CommonUser {
            get {
                return ResourceManager.GetString("UserForm_CommonUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 您当前的用户是：.
        /// </summary>
        public static string UserForm_CurrentUser {
            get {
                return ResourceManager.GetString("UserForm_CurrentUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 删除.
        /// </summary>
        public static string UserForm_Delete {
            get {
                return ResourceManager.GetString("UserForm_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 设计师.
        /// </summary>
        public static string UserForm_Designer {
            get {
                return ResourceManager.GetString("UserForm_Designer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 退出.
        /// </summary>
        public static string UserForm_Exit {
            get {
                return ResourceManager.GetString("UserForm_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string UserForm_ListviewID {
            get {
                return ResourceManager.GetString("UserForm_ListviewID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户类型.
        /// </summary>
        public static string UserForm_ListviewType {
            get {
                return ResourceManager.GetString("UserForm_ListviewType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户名.
        /// </summary>
        public static string UserForm_ListviewUser {
            get {
                return ResourceManager.GetString("UserForm_ListviewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 修改.
        /// </summary>
        public static string UserForm_Modify {
            get {
                return ResourceManager.GetString("UserForm_Modify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 该用户名可用.
        /// </summary>
        public static string UserForm_ModifySuccess {
            get {
                return ResourceManager.GetString("UserForm_ModifySuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 操作员.
        /// </summary>
        public static string UserForm_Operator {
            get {
                return ResourceManager.GetString("UserForm_Operator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 旧密码错误.
        /// </summary>
        public static string UserForm_PassWordError {
            get {
                return ResourceManager.GetString("UserForm_PassWordError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 密码.
        /// </summary>
        public static string UserForm_Pwd {
            get {
                return ResourceManager.GetString("UserForm_Pwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 密码长度超出范围（4-8位）.
        /// </summary>
        public static string UserForm_PwdOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_PwdOutOfLenth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选择.
        /// </summary>
        public static string UserForm_SelectUser {
            get {
                return ResourceManager.GetString("UserForm_SelectUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户:.
        /// </summary>
        public static string UserForm_UserName {
            get {
                return ResourceManager.GetString("UserForm_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户名和密码不能为空.
        /// </summary>
        public static string UserForm_UserNameorPassWordIsNull {
            get {
                return ResourceManager.GetString("UserForm_UserNameorPassWordIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户名长度超出范围（2-8位）.
        /// </summary>
        public static string UserForm_UserNameOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_UserNameOutOfLenth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户类型.
        /// </summary>
        public static string UserForm_UserType {
            get {
                return ResourceManager.GetString("UserForm_UserType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 仅查看.
        /// </summary>
        public static string UserForm_Viewer {
            get {
                return ResourceManager.GetString("UserForm_Viewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_delay_bg {
            get {
                object obj = ResourceManager.GetObject("view_delay_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_delay_bg1 {
            get {
                object obj = ResourceManager.GetObject("view_delay_bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_output_invert_bg {
            get {
                object obj = ResourceManager.GetObject("view_output_invert_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_output_invert_bg1 {
            get {
                object obj = ResourceManager.GetObject("view_output_invert_bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_output_mute_bg {
            get {
                object obj = ResourceManager.GetObject("view_output_mute_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_output_mute_bg1 {
            get {
                object obj = ResourceManager.GetObject("view_output_mute_bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 声音.
        /// </summary>
        public static string VoiceForm {
            get {
                return ResourceManager.GetString("VoiceForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 快(20)-慢(255).
        /// </summary>
        public static string VoiceForm_AperBig {
            get {
                return ResourceManager.GetString("VoiceForm_AperBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 快(20)-慢(15).
        /// </summary>
        public static string VoiceForm_AperSmall {
            get {
                return ResourceManager.GetString("VoiceForm_AperSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自动跟踪.
        /// </summary>
        public static string VoiceForm_AutoTrace {
            get {
                return ResourceManager.GetString("VoiceForm_AutoTrace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 波特率.
        /// </summary>
        public static string VoiceForm_BandPreset {
            get {
                return ResourceManager.GetString("VoiceForm_BandPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 绑定话筒.
        /// </summary>
        public static string VoiceForm_BoundMic {
            get {
                return ResourceManager.GetString("VoiceForm_BoundMic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磋商.
        /// </summary>
        public static string VoiceForm_Call {
            get {
                return ResourceManager.GetString("VoiceForm_Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摄像机地址.
        /// </summary>
        public static string VoiceForm_CameraAddr {
            get {
                return ResourceManager.GetString("VoiceForm_CameraAddr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摄像头设置.
        /// </summary>
        public static string VoiceForm_CameraSettings {
            get {
                return ResourceManager.GetString("VoiceForm_CameraSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 清除.
        /// </summary>
        public static string VoiceForm_Clear {
            get {
                return ResourceManager.GetString("VoiceForm_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自定义指令.
        /// </summary>
        public static string VoiceForm_CustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_CustomCMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自定义.
        /// </summary>
        public static string VoiceForm_CustomGroup {
            get {
                return ResourceManager.GetString("VoiceForm_CustomGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送.
        /// </summary>
        public static string VoiceForm_CustomSent {
            get {
                return ResourceManager.GetString("VoiceForm_CustomSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 默认话筒.
        /// </summary>
        public static string VoiceForm_DefaultMic {
            get {
                return ResourceManager.GetString("VoiceForm_DefaultMic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 下.
        /// </summary>
        public static string VoiceForm_Down {
            get {
                return ResourceManager.GetString("VoiceForm_Down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 启用自定义指令.
        /// </summary>
        public static string VoiceForm_EnabledCustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_EnabledCustomCMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 焦距远.
        /// </summary>
        public static string VoiceForm_FocusFar {
            get {
                return ResourceManager.GetString("VoiceForm_FocusFar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 焦距近.
        /// </summary>
        public static string VoiceForm_FocusNear {
            get {
                return ResourceManager.GetString("VoiceForm_FocusNear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 激活时间.
        /// </summary>
        public static string VoiceForm_lblActTime {
            get {
                return ResourceManager.GetString("VoiceForm_lblActTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开控间隔.
        /// </summary>
        public static string VoiceForm_lblInter {
            get {
                return ResourceManager.GetString("VoiceForm_lblInter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左.
        /// </summary>
        public static string VoiceForm_Left {
            get {
                return ResourceManager.GetString("VoiceForm_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LN.
        /// </summary>
        public static string VoiceForm_LN {
            get {
                return ResourceManager.GetString("VoiceForm_LN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 话筒组.
        /// </summary>
        public static string VoiceForm_MicGroup {
            get {
                return ResourceManager.GetString("VoiceForm_MicGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 话筒数量.
        /// </summary>
        public static string VoiceForm_MicNum {
            get {
                return ResourceManager.GetString("VoiceForm_MicNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 话筒优先级.
        /// </summary>
        public static string VoiceForm_MicPriority {
            get {
                return ResourceManager.GetString("VoiceForm_MicPriority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 跟踪保存.
        /// </summary>
        public static string VoiceForm_MicSave {
            get {
                return ResourceManager.GetString("VoiceForm_MicSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 话筒跟踪设置:.
        /// </summary>
        public static string VoiceForm_MicTraceSet {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 话筒组跟踪设置:.
        /// </summary>
        public static string VoiceForm_MicTraceSeting {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSeting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 转动时间.
        /// </summary>
        public static string VoiceForm_NoGap {
            get {
                return ResourceManager.GetString("VoiceForm_NoGap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 预置点控制:.
        /// </summary>
        public static string VoiceForm_PresetCtrl {
            get {
                return ResourceManager.GetString("VoiceForm_PresetCtrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 预置位组.
        /// </summary>
        public static string VoiceForm_PresetNum {
            get {
                return ResourceManager.GetString("VoiceForm_PresetNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 协议类型.
        /// </summary>
        public static string VoiceForm_ProtocalType {
            get {
                return ResourceManager.GetString("VoiceForm_ProtocalType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 另存为.
        /// </summary>
        public static string VoiceForm_PZTSave {
            get {
                return ResourceManager.GetString("VoiceForm_PZTSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右.
        /// </summary>
        public static string VoiceForm_right {
            get {
                return ResourceManager.GetString("VoiceForm_right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存自定义指令失败,请重试!.
        /// </summary>
        public static string VoiceForm_SaveCustomCmdFailed {
            get {
                return ResourceManager.GetString("VoiceForm_SaveCustomCmdFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送.
        /// </summary>
        public static string VoiceForm_Send {
            get {
                return ResourceManager.GetString("VoiceForm_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 序列号.
        /// </summary>
        public static string VoiceForm_SerialNO {
            get {
                return ResourceManager.GetString("VoiceForm_SerialNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 速度(快到慢).
        /// </summary>
        public static string VoiceForm_Speedlabel {
            get {
                return ResourceManager.GetString("VoiceForm_Speedlabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 切换时间.
        /// </summary>
        public static string VoiceForm_SwitchTime {
            get {
                return ResourceManager.GetString("VoiceForm_SwitchTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 阈值.
        /// </summary>
        public static string VoiceForm_Threshold {
            get {
                return ResourceManager.GetString("VoiceForm_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 跟踪设置.
        /// </summary>
        public static string VoiceForm_TraceSettings {
            get {
                return ResourceManager.GetString("VoiceForm_TraceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 跟踪.
        /// </summary>
        public static string VoiceForm_Track {
            get {
                return ResourceManager.GetString("VoiceForm_Track", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 关闭.
        /// </summary>
        public static string VoiceForm_TrackClose {
            get {
                return ResourceManager.GetString("VoiceForm_TrackClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 打开.
        /// </summary>
        public static string VoiceForm_TrackOpen {
            get {
                return ResourceManager.GetString("VoiceForm_TrackOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在此输入协议指令.
        /// </summary>
        public static string VoiceForm_txtCmd {
            get {
                return ResourceManager.GetString("VoiceForm_txtCmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上.
        /// </summary>
        public static string VoiceForm_Up {
            get {
                return ResourceManager.GetString("VoiceForm_Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摄像机类型.
        /// </summary>
        public static string VoiceForm_Vidicon {
            get {
                return ResourceManager.GetString("VoiceForm_Vidicon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 镜头.
        /// </summary>
        public static string VoiceForm_ZoomIn {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 光圈.
        /// </summary>
        public static string VoiceForm_ZoomOut {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap vol_check {
            get {
                object obj = ResourceManager.GetObject("vol_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap vol_uncheck {
            get {
                object obj = ResourceManager.GetObject("vol_uncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w_80_3 {
            get {
                object obj = ResourceManager.GetObject("w_80_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w100_1 {
            get {
                object obj = ResourceManager.GetObject("w100_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w100_2 {
            get {
                object obj = ResourceManager.GetObject("w100_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w100_3 {
            get {
                object obj = ResourceManager.GetObject("w100_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w120_1 {
            get {
                object obj = ResourceManager.GetObject("w120_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w120_2 {
            get {
                object obj = ResourceManager.GetObject("w120_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w120_3 {
            get {
                object obj = ResourceManager.GetObject("w120_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w50_1 {
            get {
                object obj = ResourceManager.GetObject("w50_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w50_2 {
            get {
                object obj = ResourceManager.GetObject("w50_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w50_3 {
            get {
                object obj = ResourceManager.GetObject("w50_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w70_1 {
            get {
                object obj = ResourceManager.GetObject("w70_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w70_2 {
            get {
                object obj = ResourceManager.GetObject("w70_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w70_3 {
            get {
                object obj = ResourceManager.GetObject("w70_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w80_1 {
            get {
                object obj = ResourceManager.GetObject("w80_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap w80_2 {
            get {
                object obj = ResourceManager.GetObject("w80_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap wait {
            get {
                object obj = ResourceManager.GetObject("wait", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 等待.
        /// </summary>
        public static string Wait_FormText {
            get {
                return ResourceManager.GetString("Wait_FormText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap WarningIcon {
            get {
                object obj = ResourceManager.GetObject("WarningIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 贝塞尔.
        /// </summary>
        public static string XOVERView_Bessel {
            get {
                return ResourceManager.GetString("XOVERView_Bessel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 巴特沃兹.
        /// </summary>
        public static string XOVERView_ButterWorth {
            get {
                return ResourceManager.GetString("XOVERView_ButterWorth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 直通滤波器.
        /// </summary>
        public static string XOVERView_ByPass_Checked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 否.
        /// </summary>
        public static string XOVERView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 频率.
        /// </summary>
        public static string XOVERView_Freq {
            get {
                return ResourceManager.GetString("XOVERView_Freq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 直通滤波器.
        /// </summary>
        public static string XOVERView_HighByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 高通滤波器.
        /// </summary>
        public static string XOVERView_HighByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonUnCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 林威兹列.
        /// </summary>
        public static string XOVERView_Linkwitz {
            get {
                return ResourceManager.GetString("XOVERView_Linkwitz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 直通滤波器.
        /// </summary>
        public static string XOVERView_LowByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 低通滤波器.
        /// </summary>
        public static string XOVERView_LowByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonUnCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 重置.
        /// </summary>
        public static string XOVERView_Reset {
            get {
                return ResourceManager.GetString("XOVERView_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 全部重置.
        /// </summary>
        public static string XOVERView_ResetAll {
            get {
                return ResourceManager.GetString("XOVERView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 系统均衡.
        /// </summary>
        public static string XOVERView_Text {
            get {
                return ResourceManager.GetString("XOVERView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap xuanniu_churu {
            get {
                object obj = ResourceManager.GetObject("xuanniu-churu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap xuanniu_knob {
            get {
                object obj = ResourceManager.GetObject("xuanniu-knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap xuanniu_shuru2 {
            get {
                object obj = ResourceManager.GetObject("xuanniu-shuru2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap xuanniu_灰 {
            get {
                object obj = ResourceManager.GetObject("xuanniu-灰", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap z_dxh {
            get {
                object obj = ResourceManager.GetObject("z_dxh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap z_dxh2 {
            get {
                object obj = ResourceManager.GetObject("z_dxh2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap z_search {
            get {
                object obj = ResourceManager.GetObject("z-search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 减 {
            get {
                object obj = ResourceManager.GetObject("减", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 加 {
            get {
                object obj = ResourceManager.GetObject("加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 图表_手柄焦点 {
            get {
                object obj = ResourceManager.GetObject("图表_手柄焦点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 延时器_显示框 {
            get {
                object obj = ResourceManager.GetObject("延时器-显示框", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 延时器图标 {
            get {
                object obj = ResourceManager.GetObject("延时器图标", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 延时器图标2 {
            get {
                object obj = ResourceManager.GetObject("延时器图标2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 扩展器_button {
            get {
                object obj = ResourceManager.GetObject("扩展器-button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 扩展器_button2 {
            get {
                object obj = ResourceManager.GetObject("扩展器-button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 搜索图标 {
            get {
                object obj = ResourceManager.GetObject("搜索图标", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 显示框 {
            get {
                object obj = ResourceManager.GetObject("显示框", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 滑块轨道 {
            get {
                object obj = ResourceManager.GetObject("滑块轨道", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 电平 {
            get {
                object obj = ResourceManager.GetObject("电平", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 电平2 {
            get {
                object obj = ResourceManager.GetObject("电平2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 组1 {
            get {
                object obj = ResourceManager.GetObject("组1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 网格 {
            get {
                object obj = ResourceManager.GetObject("网格", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 警示 {
            get {
                object obj = ResourceManager.GetObject("警示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 调节点选中状态 {
            get {
                object obj = ResourceManager.GetObject("调节点选中状态", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap 调节点静止状态 {
            get {
                object obj = ResourceManager.GetObject("调节点静止状态", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
