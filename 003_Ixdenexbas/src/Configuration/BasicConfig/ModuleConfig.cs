namespace Ixdenex.bas.Configuration.BasicConfig
{
    /// <summary>The module configuration of the processor model.</summary>
    public class ModuleConfig
    {
        public ModuleInfo ModuleInfo { get; set; } = new ModuleInfo();
    }
}
