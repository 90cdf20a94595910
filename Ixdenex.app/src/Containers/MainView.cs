using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui;

namespace Ixdenex.app.Containers
{
    /// <summary>
    /// The detail area of the main window: the open module views of the selected channel, side by
    /// side. All open views show the selected channel; selecting another one switches them.
    /// </summary>
    [ToolboxItem(false)]
    public class MainView : Panel
    {
        private const int Gap = 4;
        private readonly List<BaseView> _views = new List<BaseView>();

        public MainView()
        {
            // The Dante cache must be subscribed before the first InputSourceView is built.
            DantePresenters.Init();
            AutoScroll = true;
            BackColor = Color.FromArgb(36, 36, 37);
        }

        public event Action<EViewType, int> ChannelSelected;

        public event EventHandler ViewsChanged;

        public EViewType SelectedSide { get; private set; }

        /// <summary>
        /// 1-based selected channel, 0 while none is selected.
        /// </summary>
        public int SelectedChannel { get; private set; }

        /// <summary>
        /// Selects a channel: the open views switch to it; when none of that side is open, the
        /// channel's module views open.
        /// </summary>
        public void SelectChannel(EViewType inOrOut, int chan)
        {
            Select(inOrOut, chan);
            if (_views.Count == 0)
            {
                foreach (Type kind in ViewKinds(inOrOut))
                    Open(kind);
                return;
            }
            for (int i = 0; i < _views.Count; i++)
            {
                BaseView view = _views[i];
                if (view.ViewData != null && view.ViewData.ChanNumber == chan)
                    continue;
                if (view is InputSourceView)
                {
                    // Its Dante channel is fixed when it is built, so it is built again.
                    Close(view);
                    _views.Insert(i, CreateView(typeof(InputSourceView)));
                    Controls.Add(_views[i]);
                }
                else
                {
                    view.ViewData = CreateData(view.GetType());
                }
            }
            LayoutViews();
        }

        /// <summary>
        /// Opens the view of a kind for the selected channel of a side, or closes it when open.
        /// </summary>
        public void ToggleView(EViewType inOrOut, Type kind)
        {
            if (inOrOut != SelectedSide || SelectedChannel == 0)
                Select(inOrOut, 1);
            BaseView open = _views.Find(v => v.GetType() == kind);
            if (open != null)
            {
                Close(open);
                LayoutViews();
                if (ViewsChanged != null) ViewsChanged(this, EventArgs.Empty);
            }
            else
            {
                Open(kind);
            }
        }

        public bool IsOpen(Type kind)
        {
            return _views.Exists(v => v.GetType() == kind);
        }

        public void CloseAllForm()
        {
            foreach (BaseView view in _views.ToArray())
                Close(view);
            LayoutViews();
            if (ViewsChanged != null) ViewsChanged(this, EventArgs.Empty);
        }

        public void ChangeLanguage()
        {
            foreach (BaseView view in _views)
                view.ChangeLanguage();
        }

        private static Type[] ViewKinds(EViewType inOrOut)
        {
            return inOrOut == EViewType.In
                ? new[] { typeof(InputSourceView), typeof(CompressView), typeof(MixerRouteView) }
                : new[] { typeof(CompressView) };
        }

        private void Select(EViewType inOrOut, int chan)
        {
            if (inOrOut != SelectedSide)
                CloseAllForm();
            SelectedSide = inOrOut;
            SelectedChannel = chan;
            if (ChannelSelected != null) ChannelSelected(inOrOut, chan);
        }

        private void Open(Type kind)
        {
            BaseView view = CreateView(kind);
            _views.Add(view);
            Controls.Add(view);
            LayoutViews();
            if (ViewsChanged != null) ViewsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a view for the selected channel in the order the views need.
        /// </summary>
        private BaseView CreateView(Type kind)
        {
            BaseView view;
            if (kind == typeof(InputSourceView))
            {
                CurrentIoView.CurrentInNumber = SelectedChannel - 1;
                InputSourceView isv = new InputSourceView();
                // The designer keeps the Dante panel beside the view; shown, it covers the analogue
                // input settings (it has its own mute and invert).
                isv.Controls["dantePanel"].Location = isv.Controls["panel_Input"].Location;
                isv.Init();
                isv.ViewData = CreateData(kind);
                isv.SetView(EViewType.In);
                isv.SetSenRange();
                DantePresenters.AddView(isv);
                view = isv;
            }
            else
            {
                view = kind == typeof(CompressView) ? (BaseView)new CompressView() : new MixerRouteView();
                view.Init();
                view.SetView(SelectedSide);
                view.ViewData = CreateData(kind);
            }
            view.ChangeLanguage();
            view.ChannelChosen += SelectChannel;
            return view;
        }

        private IViewData CreateData(Type kind)
        {
            if (kind == typeof(InputSourceView))
                return new InputSourceViewData(SelectedChannel);
            if (kind == typeof(CompressView))
                return new CompressViewData(SelectedSide, SelectedChannel);
            return new MixerRouteViewData(SelectedChannel);
        }

        private void Close(BaseView view)
        {
            _views.Remove(view);
            InputSourceView isv = view as InputSourceView;
            if (isv != null)
                DantePresenters.RemoveView(isv);
            view.ChannelChosen -= SelectChannel;
            view.ViewDispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (InputSourceView isv in _views.OfType<InputSourceView>())
                    DantePresenters.RemoveView(isv);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the views left to right (a maximised one keeps its place for its return).
        /// </summary>
        private void LayoutViews()
        {
            int x = Gap - HorizontalScroll.Value;
            foreach (BaseView view in _views)
            {
                if (!view.IsMax)
                    view.Location = new Point(x, 0);
                x += view.Width + Gap;
            }
        }
    }
}
