/*
 * Holds a ModuleInfo, which starts as a default instance.
 */
namespace Ixdenex.bas.Configuration.BasicConfig
{
    public class ModuleConfig
    {
        public ModuleInfo ModuleInfo { get; set; } = new ModuleInfo();
    }
}
