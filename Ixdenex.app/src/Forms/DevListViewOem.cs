namespace Ixdenex.app.Forms
{
    public class DevListViewOem : DevListView
    {
    }
}
