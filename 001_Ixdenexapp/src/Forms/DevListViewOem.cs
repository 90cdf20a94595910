namespace Ixdenex.app.Forms
{
    /// <summary>The search list of OEM builds: the same list under the OEM branding.</summary>
    public class DevListViewOem : DevListView
    {
    }
}
