namespace DanteUi.ViewModel
{
    /// <summary>
    /// Model of the InterfaceInfo window; the window shows nothing from it.
    /// </summary>
    public class InterfaceInfoModel
    {
    }

    /// <summary>
    /// DataContext of the InterfaceInfo window.
    /// </summary>
    public class InterfaceInfoViewModel
    {
        public InterfaceInfoViewModel(InterfaceInfoModel model)
        {
            Model = model;
        }

        public InterfaceInfoModel Model { get; }
    }
}
