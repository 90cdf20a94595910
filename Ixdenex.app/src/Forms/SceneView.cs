using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The scene popup: the scenes of the logged-in device; a double-click or Recall applies the
    /// selected one. The selection is also the slot the toolbar's save button writes to.
    /// </summary>
    public class SceneView : PopupView
    {
        private readonly Label _lblTitle;
        private readonly ListBox _lstScenes;
        private readonly Button _btnRecall;

        public SceneView()
        {
            Size = new Size(220, 230);
            BackColor = Color.FromArgb(52, 52, 53);
            ForeColor = Color.White;
            _lblTitle = new Label { Location = new Point(8, 8), Size = new Size(204, 20) };
            _lstScenes = new ListBox { Location = new Point(8, 30), Size = new Size(204, 156), IntegralHeight = false, BackColor = SystemColors.Window, ForeColor = SystemColors.WindowText };
            _btnRecall = new Button { Location = new Point(112, 194), Size = new Size(100, 26), BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
            _lstScenes.DoubleClick += (s, e) => Recall();
            _btnRecall.Click += (s, e) => Recall();
            Controls.AddRange(new Control[] { _lblTitle, _lstScenes, _btnRecall });
            ChangeLanguage();
        }

        public int CurrSelectIndex
        {
            get { return _lstScenes.SelectedIndex; }
        }

        /// <summary>
        /// The scene id of a list position; -1 when there is no such scene.
        /// </summary>
        public int GetId(int index)
        {
            PresetInfo preset = DevManager.CurrentPresetInfo;
            if (preset == null || index < 0 || index >= preset.Scenes.Count)
                return -1;
            return preset.Scenes[index].Id;
        }

        public void ChangeLanguage()
        {
            _lblTitle.Text = Resources.SceneView_List;
            _btnRecall.Text = Resources.SceneForm_LoadScene;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The device's scenes arrive after login, so the list is read each time it opens.
            if (Visible)
                LoadScenes();
        }

        private void LoadScenes()
        {
            int selected = _lstScenes.SelectedIndex;
            _lstScenes.Items.Clear();
            PresetInfo preset = DevManager.CurrentPresetInfo;
            if (preset == null)
                return;
            foreach (SceneItem scene in preset.Scenes)
                _lstScenes.Items.Add(scene.Id + "  " + scene.Name);
            if (_lstScenes.Items.Count > 0)
                _lstScenes.SelectedIndex = selected >= 0 && selected < _lstScenes.Items.Count ? selected : 0;
        }

        private void Recall()
        {
            int id = GetId(CurrSelectIndex);
            if (id < 0)
                return;
            DevManager.CurrentPresetInfo.Recall(id);
            ClosePopup();
        }
    }
}
