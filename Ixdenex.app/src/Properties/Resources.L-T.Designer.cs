namespace Ixdenex.app.Properties {
    public partial class Resources {
        
        public static System.Drawing.Bitmap leftcon2 {
            get {
                object obj = ResourceManager.GetObject("leftcon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Level_Dispaly_Bg_Chan {
            get {
                object obj = ResourceManager.GetObject("Level_Dispaly_Bg_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Level_DownToUp {
            get {
                object obj = ResourceManager.GetObject("Level_DownToUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Level_UpToDown {
            get {
                object obj = ResourceManager.GetObject("Level_UpToDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Local_OUT_Text {
            get {
                return ResourceManager.GetString("Local_OUT_Text", resourceCulture);
            }
        }
        
        public static string MainForm_Dante {
            get {
                return ResourceManager.GetString("MainForm_Dante", resourceCulture);
            }
        }
        
        public static string MainForm_Full {
            get {
                return ResourceManager.GetString("MainForm_Full", resourceCulture);
            }
        }
        
        public static string MainForm_Lang {
            get {
                return ResourceManager.GetString("MainForm_Lang", resourceCulture);
            }
        }
        
        public static string MainForm_Main {
            get {
                return ResourceManager.GetString("MainForm_Main", resourceCulture);
            }
        }
        
        public static string MainForm_ParamReset {
            get {
                return ResourceManager.GetString("MainForm_ParamReset", resourceCulture);
            }
        }
        
        public static string MainForm_StatusLink {
            get {
                return ResourceManager.GetString("MainForm_StatusLink", resourceCulture);
            }
        }
        
        public static string MainForm_StatusLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusLogin", resourceCulture);
            }
        }
        
        public static string MainForm_StatusUnlink {
            get {
                return ResourceManager.GetString("MainForm_StatusUnlink", resourceCulture);
            }
        }
        
        public static string MainForm_StatusUnLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusUnLogin", resourceCulture);
            }
        }
        
        public static string MainForm_UpgradeComplete {
            get {
                return ResourceManager.GetString("MainForm_UpgradeComplete", resourceCulture);
            }
        }
        
        public static string MainForm_UpgradeDevfail {
            get {
                return ResourceManager.GetString("MainForm_UpgradeDevfail", resourceCulture);
            }
        }
        
        public static string MENU_Lock {
            get {
                return ResourceManager.GetString("MENU_Lock", resourceCulture);
            }
        }
        
        public static string MENU_UnLock {
            get {
                return ResourceManager.GetString("MENU_UnLock", resourceCulture);
            }
        }
        
        public static string MessageBox_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("MessageBox_SetNetCfgFailure", resourceCulture);
            }
        }
        
        public static string MessageBox_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("MessageBox_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        public static string MessageBox_Yes {
            get {
                return ResourceManager.GetString("MessageBox_Yes", resourceCulture);
            }
        }
        
        public static string MessageBoxCancelButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxCancelButtonTitle", resourceCulture);
            }
        }
        
        public static string MessageBoxNOButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxNOButtonTitle", resourceCulture);
            }
        }
        
        public static string MessageBoxOKButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxOKButtonTitle", resourceCulture);
            }
        }
        
        public static string MessageBoxYESButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxYESButtonTitle", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap metering_icon_green {
            get {
                object obj = ResourceManager.GetObject("metering_icon_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap metering_icon_grey {
            get {
                object obj = ResourceManager.GetObject("metering_icon_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap metering_icon_red {
            get {
                object obj = ResourceManager.GetObject("metering_icon_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MianForm_LoginFailed {
            get {
                return ResourceManager.GetString("MianForm_LoginFailed", resourceCulture);
            }
        }
        
        public static string MidForm_Scene0 {
            get {
                return ResourceManager.GetString("MidForm_Scene0", resourceCulture);
            }
        }
        
        public static string MidForm_Scene1 {
            get {
                return ResourceManager.GetString("MidForm_Scene1", resourceCulture);
            }
        }
        
        public static string MidForm_Scene2 {
            get {
                return ResourceManager.GetString("MidForm_Scene2", resourceCulture);
            }
        }
        
        public static string MidForm_Scene3 {
            get {
                return ResourceManager.GetString("MidForm_Scene3", resourceCulture);
            }
        }
        
        public static string MidForm_Scene4 {
            get {
                return ResourceManager.GetString("MidForm_Scene4", resourceCulture);
            }
        }
        
        public static string MidForm_Scene5 {
            get {
                return ResourceManager.GetString("MidForm_Scene5", resourceCulture);
            }
        }
        
        public static string MidForm_Scene6 {
            get {
                return ResourceManager.GetString("MidForm_Scene6", resourceCulture);
            }
        }
        
        public static string MidForm_Scene7 {
            get {
                return ResourceManager.GetString("MidForm_Scene7", resourceCulture);
            }
        }
        
        public static string MidForm_Scene8 {
            get {
                return ResourceManager.GetString("MidForm_Scene8", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap mixer_mix_push_bg {
            get {
                object obj = ResourceManager.GetObject("mixer_mix_push_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mo_0_0 {
            get {
                object obj = ResourceManager.GetObject("mo-0.0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mo_底框 {
            get {
                object obj = ResourceManager.GetObject("mo-底框", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mo_滑块 {
            get {
                object obj = ResourceManager.GetObject("mo-滑块", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mo_滑块底框 {
            get {
                object obj = ResourceManager.GetObject("mo-滑块底框", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mo_滑块轨道 {
            get {
                object obj = ResourceManager.GetObject("mo-滑块轨道", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mo_电平条 {
            get {
                object obj = ResourceManager.GetObject("mo-电平条", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mo_电平条2 {
            get {
                object obj = ResourceManager.GetObject("mo-电平条2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MOD_Off_ {
            get {
                object obj = ResourceManager.GetObject("MOD_Off_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Modify_Ip {
            get {
                return ResourceManager.GetString("Modify_Ip", resourceCulture);
            }
        }
        
        public static string Modify_Tip {
            get {
                return ResourceManager.GetString("Modify_Tip", resourceCulture);
            }
        }
        
        public static string ModNetCfgForm_Tip {
            get {
                return ResourceManager.GetString("ModNetCfgForm_Tip", resourceCulture);
            }
        }
        
        public static string MouseMeun_Copy {
            get {
                return ResourceManager.GetString("MouseMeun_Copy", resourceCulture);
            }
        }
        
        public static string MouseMeun_DcaCancel {
            get {
                return ResourceManager.GetString("MouseMeun_DcaCancel", resourceCulture);
            }
        }
        
        public static string MouseMeun_DcaSet {
            get {
                return ResourceManager.GetString("MouseMeun_DcaSet", resourceCulture);
            }
        }
        
        public static string MouseMeun_GroupCancel {
            get {
                return ResourceManager.GetString("MouseMeun_GroupCancel", resourceCulture);
            }
        }
        
        public static string MouseMeun_GroupSet {
            get {
                return ResourceManager.GetString("MouseMeun_GroupSet", resourceCulture);
            }
        }
        
        public static string MouseMeun_Paste {
            get {
                return ResourceManager.GetString("MouseMeun_Paste", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap MuteGray {
            get {
                object obj = ResourceManager.GetObject("MuteGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MuteGreen {
            get {
                object obj = ResourceManager.GetObject("MuteGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MuteRed {
            get {
                object obj = ResourceManager.GetObject("MuteRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mylogo {
            get {
                object obj = ResourceManager.GetObject("mylogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mywait {
            get {
                object obj = ResourceManager.GetObject("mywait", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string NetCfg_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgFailure", resourceCulture);
            }
        }
        
        public static string NetCfg_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg1 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg1", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg2 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg2", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg3 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg3", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg4 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg4", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg5 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg5", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg6 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg6", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg7 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg7", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg8 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg8", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg9 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg9", resourceCulture);
            }
        }
        
        public static string NetCfgForm_btnApply {
            get {
                return ResourceManager.GetString("NetCfgForm_btnApply", resourceCulture);
            }
        }
        
        public static string NetCfgForm_GateWay {
            get {
                return ResourceManager.GetString("NetCfgForm_GateWay", resourceCulture);
            }
        }
        
        public static string NetCfgForm_GetInfoError {
            get {
                return ResourceManager.GetString("NetCfgForm_GetInfoError", resourceCulture);
            }
        }
        
        public static string NetCfgForm_groupCfg {
            get {
                return ResourceManager.GetString("NetCfgForm_groupCfg", resourceCulture);
            }
        }
        
        public static string NetCfgForm_IP {
            get {
                return ResourceManager.GetString("NetCfgForm_IP", resourceCulture);
            }
        }
        
        public static string NetCfgForm_Mask {
            get {
                return ResourceManager.GetString("NetCfgForm_Mask", resourceCulture);
            }
        }
        
        public static string NetCfgForm_Text {
            get {
                return ResourceManager.GetString("NetCfgForm_Text", resourceCulture);
            }
        }
        
        public static string Network_Setting {
            get {
                return ResourceManager.GetString("Network_Setting", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap new_connect_false {
            get {
                object obj = ResourceManager.GetObject("new_connect_false", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_onload {
            get {
                object obj = ResourceManager.GetObject("new_connect_onload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_save {
            get {
                object obj = ResourceManager.GetObject("new_connect_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_save1 {
            get {
                object obj = ResourceManager.GetObject("new_connect_save1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_true {
            get {
                object obj = ResourceManager.GetObject("new_connect_true", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_unable {
            get {
                object obj = ResourceManager.GetObject("new_connect_unable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_lock_off {
            get {
                object obj = ResourceManager.GetObject("new_lock_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_lock_on {
            get {
                object obj = ResourceManager.GetObject("new_lock_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_search {
            get {
                object obj = ResourceManager.GetObject("new_search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence {
            get {
                object obj = ResourceManager.GetObject("new_sence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_download {
            get {
                object obj = ResourceManager.GetObject("new_sence_download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_download1 {
            get {
                object obj = ResourceManager.GetObject("new_sence_download1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_upload {
            get {
                object obj = ResourceManager.GetObject("new_sence_upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_upload1 {
            get {
                object obj = ResourceManager.GetObject("new_sence_upload1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_userchg {
            get {
                object obj = ResourceManager.GetObject("new_userchg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap newclose {
            get {
                object obj = ResourceManager.GetObject("newclose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap next_lag {
            get {
                object obj = ResourceManager.GetObject("next_lag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap next2 {
            get {
                object obj = ResourceManager.GetObject("next2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap next3 {
            get {
                object obj = ResourceManager.GetObject("next3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap nextm {
            get {
                object obj = ResourceManager.GetObject("nextm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NodeCollaps {
            get {
                object obj = ResourceManager.GetObject("NodeCollaps", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NodeExpend {
            get {
                object obj = ResourceManager.GetObject("NodeExpend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string OutputSensitivityView_Invert {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Invert", resourceCulture);
            }
        }
        
        public static string OutputSensitivityView_Mute {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Mute", resourceCulture);
            }
        }
        
        public static string OutputSensitivityView_Text {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap paneddis {
            get {
                object obj = ResourceManager.GetObject("paneddis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panel {
            get {
                object obj = ResourceManager.GetObject("panel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Panel_Command {
            get {
                return ResourceManager.GetString("Panel_Command", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap panelButton {
            get {
                object obj = ResourceManager.GetObject("panelButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panelButton_unable {
            get {
                object obj = ResourceManager.GetObject("panelButton_unable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panelButtonChecked {
            get {
                object obj = ResourceManager.GetObject("panelButtonChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PanelForm_LableCmd {
            get {
                return ResourceManager.GetString("PanelForm_LableCmd", resourceCulture);
            }
        }
        
        public static string PanelForm_Title {
            get {
                return ResourceManager.GetString("PanelForm_Title", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PauseIcon {
            get {
                object obj = ResourceManager.GetObject("PauseIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap play {
            get {
                object obj = ResourceManager.GetObject("play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap play_knob {
            get {
                object obj = ResourceManager.GetObject("play_knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap play_lag {
            get {
                object obj = ResourceManager.GetObject("play_lag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Playlink {
            get {
                object obj = ResourceManager.GetObject("Playlink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PlayListDele {
            get {
                return ResourceManager.GetString("PlayListDele", resourceCulture);
            }
        }
        
        public static string PlayListRM {
            get {
                return ResourceManager.GetString("PlayListRM", resourceCulture);
            }
        }
        
        public static string PLAYTitle {
            get {
                return ResourceManager.GetString("PLAYTitle", resourceCulture);
            }
        }
        
        public static string PLAYVIEW_FN {
            get {
                return ResourceManager.GetString("PLAYVIEW_FN", resourceCulture);
            }
        }
        
        public static string PLAYVIEW_OP {
            get {
                return ResourceManager.GetString("PLAYVIEW_OP", resourceCulture);
            }
        }
        
        public static string PlayView_Path {
            get {
                return ResourceManager.GetString("PlayView_Path", resourceCulture);
            }
        }
        
        public static string PLAYVIEW_RF {
            get {
                return ResourceManager.GetString("PLAYVIEW_RF", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap pre_lag {
            get {
                object obj = ResourceManager.GetObject("pre_lag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap pre2 {
            get {
                object obj = ResourceManager.GetObject("pre2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Program_CreateNewInstance {
            get {
                return ResourceManager.GetString("Program_CreateNewInstance", resourceCulture);
            }
        }
        
        public static string Program_PortUsed {
            get {
                return ResourceManager.GetString("Program_PortUsed", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Progress_BackImage {
            get {
                object obj = ResourceManager.GetObject("Progress_BackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Progress_ForeImage {
            get {
                object obj = ResourceManager.GetObject("Progress_ForeImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PR值 {
            get {
                object obj = ResourceManager.GetObject("PR值", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push {
            get {
                object obj = ResourceManager.GetObject("push", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push_buttom {
            get {
                object obj = ResourceManager.GetObject("push-buttom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push_buttom2 {
            get {
                object obj = ResourceManager.GetObject("push-buttom2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push_button {
            get {
                object obj = ResourceManager.GetObject("push-button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push_button2 {
            get {
                object obj = ResourceManager.GetObject("push-button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push2 {
            get {
                object obj = ResourceManager.GetObject("push2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap QGray {
            get {
                object obj = ResourceManager.GetObject("QGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap QuestionIcon {
            get {
                object obj = ResourceManager.GetObject("QuestionIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap QYellow {
            get {
                object obj = ResourceManager.GetObject("QYellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap randam {
            get {
                object obj = ResourceManager.GetObject("randam", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rec {
            get {
                object obj = ResourceManager.GetObject("rec", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_Gain {
            get {
                object obj = ResourceManager.GetObject("Rec_Gain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_Gain_bg {
            get {
                object obj = ResourceManager.GetObject("Rec_Gain_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rec_knob {
            get {
                object obj = ResourceManager.GetObject("rec_knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_Link {
            get {
                object obj = ResourceManager.GetObject("Rec_Link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_UnLink {
            get {
                object obj = ResourceManager.GetObject("Rec_UnLink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ReconnectForm_Cancel {
            get {
                return ResourceManager.GetString("ReconnectForm_Cancel", resourceCulture);
            }
        }
        
        public static string ReconnectForm_Status {
            get {
                return ResourceManager.GetString("ReconnectForm_Status", resourceCulture);
            }
        }
        
        public static string RECTitle {
            get {
                return ResourceManager.GetString("RECTitle", resourceCulture);
            }
        }
        
        public static string Register_SetError {
            get {
                return ResourceManager.GetString("Register_SetError", resourceCulture);
            }
        }
        
        public static string Register_SetFailure {
            get {
                return ResourceManager.GetString("Register_SetFailure", resourceCulture);
            }
        }
        
        public static string Register_SetSuccess {
            get {
                return ResourceManager.GetString("Register_SetSuccess", resourceCulture);
            }
        }
        
        public static string RegisterForm_DevMAC {
            get {
                return ResourceManager.GetString("RegisterForm_DevMAC", resourceCulture);
            }
        }
        
        public static string RegisterForm_InvalidTime {
            get {
                return ResourceManager.GetString("RegisterForm_InvalidTime", resourceCulture);
            }
        }
        
        public static string RegisterForm_Key {
            get {
                return ResourceManager.GetString("RegisterForm_Key", resourceCulture);
            }
        }
        
        public static string RegisterForm_KeyActive {
            get {
                return ResourceManager.GetString("RegisterForm_KeyActive", resourceCulture);
            }
        }
        
        public static string RegisterForm_KeyError {
            get {
                return ResourceManager.GetString("RegisterForm_KeyError", resourceCulture);
            }
        }
        
        public static string RegisterForm_KeyLock {
            get {
                return ResourceManager.GetString("RegisterForm_KeyLock", resourceCulture);
            }
        }
        
        public static string RegisterForm_OK {
            get {
                return ResourceManager.GetString("RegisterForm_OK", resourceCulture);
            }
        }
        
        public static string RegisterForm_State {
            get {
                return ResourceManager.GetString("RegisterForm_State", resourceCulture);
            }
        }
        
        public static string RegisterForm_Text {
            get {
                return ResourceManager.GetString("RegisterForm_Text", resourceCulture);
            }
        }
        
        public static string RegisterForm_txtError {
            get {
                return ResourceManager.GetString("RegisterForm_txtError", resourceCulture);
            }
        }
        
        public static string Remote_IN_Text {
            get {
                return ResourceManager.GetString("Remote_IN_Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap rightcon {
            get {
                object obj = ResourceManager.GetObject("rightcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rightcon2 {
            get {
                object obj = ResourceManager.GetObject("rightcon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ring {
            get {
                object obj = ResourceManager.GetObject("ring", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ring2 {
            get {
                object obj = ResourceManager.GetObject("ring2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ring3 {
            get {
                object obj = ResourceManager.GetObject("ring3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string RouterMixerControl_MixMatrix_Checked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_Checked", resourceCulture);
            }
        }
        
        public static string RouterMixerControl_MixMatrix_UnChecked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_UnChecked", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap save {
            get {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Scence_Add {
            get {
                return ResourceManager.GetString("Scence_Add", resourceCulture);
            }
        }
        
        public static string Scence_Del {
            get {
                return ResourceManager.GetString("Scence_Del", resourceCulture);
            }
        }
        
        public static string SceneAddForm_Add_Text {
            get {
                return ResourceManager.GetString("SceneAddForm_Add_Text", resourceCulture);
            }
        }
        
        public static string SceneForm {
            get {
                return ResourceManager.GetString("SceneForm", resourceCulture);
            }
        }
        
        public static string SceneForm_Close {
            get {
                return ResourceManager.GetString("SceneForm_Close", resourceCulture);
            }
        }
        
        public static string SceneForm_Current {
            get {
                return ResourceManager.GetString("SceneForm_Current", resourceCulture);
            }
        }
        
        public static string SceneForm_Default {
            get {
                return ResourceManager.GetString("SceneForm_Default", resourceCulture);
            }
        }
        
        public static string SceneForm_DownloadtoLocal {
            get {
                return ResourceManager.GetString("SceneForm_DownloadtoLocal", resourceCulture);
            }
        }
        
        public static string SceneForm_Empty {
            get {
                return ResourceManager.GetString("SceneForm_Empty", resourceCulture);
            }
        }
        
        public static string SceneForm_ID {
            get {
                return ResourceManager.GetString("SceneForm_ID", resourceCulture);
            }
        }
        
        public static string SceneForm_LoadScene {
            get {
                return ResourceManager.GetString("SceneForm_LoadScene", resourceCulture);
            }
        }
        
        public static string SceneForm_ModifyName {
            get {
                return ResourceManager.GetString("SceneForm_ModifyName", resourceCulture);
            }
        }
        
        public static string SceneForm_NameState {
            get {
                return ResourceManager.GetString("SceneForm_NameState", resourceCulture);
            }
        }
        
        public static string SceneForm_Open {
            get {
                return ResourceManager.GetString("SceneForm_Open", resourceCulture);
            }
        }
        
        public static string SceneForm_Recover {
            get {
                return ResourceManager.GetString("SceneForm_Recover", resourceCulture);
            }
        }
        
        public static string SceneForm_RecoverAll {
            get {
                return ResourceManager.GetString("SceneForm_RecoverAll", resourceCulture);
            }
        }
        
        public static string SceneForm_ResetDefalut {
            get {
                return ResourceManager.GetString("SceneForm_ResetDefalut", resourceCulture);
            }
        }
        
        public static string SceneForm_SavetoScene {
            get {
                return ResourceManager.GetString("SceneForm_SavetoScene", resourceCulture);
            }
        }
        
        public static string SceneForm_SceneList {
            get {
                return ResourceManager.GetString("SceneForm_SceneList", resourceCulture);
            }
        }
        
        public static string SceneForm_SetDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetDefault", resourceCulture);
            }
        }
        
        public static string SceneForm_SetUnDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetUnDefault", resourceCulture);
            }
        }
        
        public static string SceneForm_UserNameEx {
            get {
                return ResourceManager.GetString("SceneForm_UserNameEx", resourceCulture);
            }
        }
        
        public static string SceneLoad_Failed {
            get {
                return ResourceManager.GetString("SceneLoad_Failed", resourceCulture);
            }
        }
        
        public static string SceneLoad_tip {
            get {
                return ResourceManager.GetString("SceneLoad_tip", resourceCulture);
            }
        }
        
        public static string SceneNameForm_Cancel {
            get {
                return ResourceManager.GetString("SceneNameForm_Cancel", resourceCulture);
            }
        }
        
        public static string SceneNameForm_Name {
            get {
                return ResourceManager.GetString("SceneNameForm_Name", resourceCulture);
            }
        }
        
        public static string SceneNameForm_OK {
            get {
                return ResourceManager.GetString("SceneNameForm_OK", resourceCulture);
            }
        }
        
        public static string SceneNameForm_Text {
            get {
                return ResourceManager.GetString("SceneNameForm_Text", resourceCulture);
            }
        }
        
        public static string SceneView_List {
            get {
                return ResourceManager.GetString("SceneView_List", resourceCulture);
            }
        }
        
        public static string SceneView_S {
            get {
                return ResourceManager.GetString("SceneView_S", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap search {
            get {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search_button {
            get {
                object obj = ResourceManager.GetObject("search_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search_hot {
            get {
                object obj = ResourceManager.GetObject("search_hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap secondary_button {
            get {
                object obj = ResourceManager.GetObject("secondary button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap secondary_button2 {
            get {
                object obj = ResourceManager.GetObject("secondary button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap secondary_button3 {
            get {
                object obj = ResourceManager.GetObject("secondary button3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap select_nomal {
            get {
                object obj = ResourceManager.GetObject("select_nomal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Simple_Mode {
            get {
                return ResourceManager.GetString("Simple_Mode", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap small_tuttom_close {
            get {
                object obj = ResourceManager.GetObject("small_tuttom_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap small_tuttom_close2 {
            get {
                object obj = ResourceManager.GetObject("small_tuttom_close2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap small_tuttom_close3 {
            get {
                object obj = ResourceManager.GetObject("small_tuttom_close3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap small_tuttom_left {
            get {
                object obj = ResourceManager.GetObject("small_tuttom_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sypush_button2 {
            get {
                object obj = ResourceManager.GetObject("sypush_button2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sypush_button3 {
            get {
                object obj = ResourceManager.GetObject("sypush_button3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string TEL_Title {
            get {
                return ResourceManager.GetString("TEL_Title", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Track_VerticalBtn {
            get {
                object obj = ResourceManager.GetObject("Track_VerticalBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
