using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Applies a form's texts in the current UI language from its per-form resources
    /// (Form.resx and Form.&lt;culture&gt;.resx).
    /// </summary>
    public static class Multilanguage
    {
        public static void ChangeLanguage(Form form)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            // The chosen language, not the thread's: under Mono a device event posted from a timer
            // thread runs with that thread's culture.
            CultureInfo culture = Properties.Resources.Culture ?? CultureInfo.CurrentUICulture;
            resources.ApplyResources(form, "$this", culture);
            ApplyControls(resources, form.Controls, culture);
        }

        private static void ApplyControls(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                if (!string.IsNullOrEmpty(control.Name))
                    resources.ApplyResources(control, control.Name, culture);
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                    ApplyItems(resources, strip.Items, culture);
                // A user control's children belong to its own resources.
                if (!(control is UserControl))
                    ApplyControls(resources, control.Controls, culture);
            }
        }

        private static void ApplyItems(ComponentResourceManager resources, ToolStripItemCollection items, CultureInfo culture)
        {
            foreach (ToolStripItem item in items)
            {
                if (!string.IsNullOrEmpty(item.Name))
                    resources.ApplyResources(item, item.Name, culture);
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                    ApplyItems(resources, dropDown.DropDownItems, culture);
            }
        }
    }
}
