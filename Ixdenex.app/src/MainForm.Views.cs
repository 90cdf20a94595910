using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Containers;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app
{
    /// <summary>
    /// The channel strips, the module views and the quick module buttons of the main window.
    /// </summary>
    public partial class MainForm
    {
        private void DevViewInit()
        {
            _panelDetail = new MainView
            {
                Bounds = new Rectangle(0, panelMenu.Bottom, ClientSize.Width, panelInput.Top - panelMenu.Bottom)
            };
            Controls.Add(_panelDetail);
            _inputContainer = NewContainer(panelInput, EViewType.In);
            _outputContainer = NewContainer(panelOutput, EViewType.Out);
            _panelDetail.ChannelSelected += (inOrOut, chan) =>
            {
                _inputContainer.SetSelected(inOrOut, chan);
                _outputContainer.SetSelected(inOrOut, chan);
            };
            _panelDetail.ViewsChanged += (s, e) => UpdateQuickButtons();

            _mixerView = new AllMixerView();
            _mixerView.Init();
            _mixerView.ChangeLanguage();
            MixerViewInit();
            pnlMixer.ControlAdded += (s, e) => UpdateQuickButtons();
            pnlMixer.ControlRemoved += (s, e) => UpdateQuickButtons();

            _mBtnQuickInput.AddRange(new[] { radioCheckButton_M, radioCheckButton1, radioCheckButton2, radioCheckButton3, radioCheckButton4, radioCheckButton5 });
            _mBtnQuickOutput.AddRange(new[] { radioCheckButton11, radioCheckButton10, radioCheckButton9, radioCheckButton8, radioCheckButton7, radioCheckButton6 });
            List<CheckedButton> buttons = new List<CheckedButton>(_mBtnQuickInput);
            buttons.AddRange(_mBtnQuickOutput);
            // These two carry the mixer's tag as well.
            buttons.Add(radioCheckButton_disTip);
            buttons.Add(radioCheckButton_showTipOut);
            foreach (CheckedButton button in buttons)
            {
                // Modules without a view have no button.
                if (ModuleOf(button) == ' ')
                    button.Visible = false;
                else
                    button.Click += QuickButton_Click;
            }
            quickInputPanel.Visible = _isShowQuickControl;
            quickOutputPanel.Visible = _isShowQuickControl;
        }

        internal void ChangeViewsLanguage()
        {
            _panelDetail.ChangeLanguage();
            _mixerView.ChangeLanguage();
        }

        private ViewContainer NewContainer(SmartPanel panel, EViewType inOrOut)
        {
            ViewContainer container = new ViewContainer(inOrOut, panel.ClientSize.Height)
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left
            };
            container.ChannelClick += _panelDetail.SelectChannel;
            // The SmartPanel puts it into its content panel.
            panel.Controls.Add(container);
            return container;
        }

        /// <summary>
        /// The module letter of a quick button whose view exists (M, P or C), else a space.
        /// </summary>
        private static char ModuleOf(CheckedButton button)
        {
            string tag = button.Tag as string;
            // The mixer on either side; the input source and the compressor of an input.
            return tag == "IM" || tag == "OM" || tag == "IP" || tag == "IC" ? tag[1] : ' ';
        }

        private static Type ViewOf(char module)
        {
            return module == 'P' ? typeof(InputSourceView) : typeof(CompressView);
        }

        /// <summary>
        /// M opens or closes the mixer; P and C open or close that view of the selected channel.
        /// </summary>
        private void QuickButton_Click(object sender, EventArgs e)
        {
            CheckedButton button = (CheckedButton)sender;
            char module = ModuleOf(button);
            if (module == 'M')
            {
                if (_mixerView.IsMax)
                    _mixerView.Restore();
                else
                    _mixerView.Maximise(this);
            }
            else
            {
                _panelDetail.ToggleView(((string)button.Tag)[0] == 'I' ? EViewType.In : EViewType.Out, ViewOf(module));
            }
            UpdateQuickButtons();
        }

        /// <summary>
        /// A quick button shows checked while its view is open.
        /// </summary>
        private void UpdateQuickButtons()
        {
            foreach (Control c in quickInputPanel.Controls[0].Controls)
                UpdateQuickButton(c as CheckedButton);
            foreach (Control c in quickOutputPanel.Controls[0].Controls)
                UpdateQuickButton(c as CheckedButton);
        }

        private void UpdateQuickButton(CheckedButton button)
        {
            if (button == null)
                return;
            char module = ModuleOf(button);
            if (module == 'M')
                button.Checked = _mixerView.IsMax;
            else if (module != ' ')
                button.Checked = _panelDetail.SelectedSide == EViewType.In && _panelDetail.IsOpen(ViewOf(module));
        }
    }
}
