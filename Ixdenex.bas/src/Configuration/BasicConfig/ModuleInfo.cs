namespace Ixdenex.bas.Configuration.BasicConfig
{
    public class ModuleInfo
    {
        /// <summary>
        /// Analog input channels.
        /// </summary>
        public int InChnnNum { get; set; }
        /// <summary>
        /// Digital (Dante) input channels, numbered after the analog ones.
        /// </summary>
        public int InDigitChnNum { get; set; }
        /// <summary>
        /// Analog output channels.
        /// </summary>
        public int OutChnnNum { get; set; }
        /// <summary>
        /// Digital (Dante) output channels, numbered after the analog ones.
        /// </summary>
        public int OutDigitChnNum { get; set; }
        public bool IsHaveDante { get; set; }
        /// <summary>
        /// Has the power feature instead of the GPIO view.
        /// </summary>
        public bool IsHavePower { get; set; }
        /// <summary>
        /// Dante module with 16x16 channels (router offset 32).
        /// </summary>
        public bool IsDante1616 { get; set; }
        /// <summary>
        /// Two DSPs: the input view shows no Dante panel.
        /// </summary>
        public bool IsHaveDoubleDsp { get; set; }
        /// <summary>
        /// Variant whose mixer hides outputs 5-8.
        /// </summary>
        public bool IsUnNormal { get; set; }
        /// <summary>
        /// Software name shown in the title bar.
        /// </summary>
        public string VersionName { get; set; } = "";
    }
}
