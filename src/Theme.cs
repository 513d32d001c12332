/*
 * Gives every form the same UI font family and size and colours it for the light or dark setting.
 * The form constructors call setFontSize and then setForm, after InitializeComponent. setForm
 * walks the whole control tree. Menu items are not controls, so menus are coloured separately
 * through setMenuTheme. The colours are read from the settings on each call, so a change of
 * darkTheme shows only on controls themed again.
 */
using advchange.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// The program's own UI font, and its light or dark colours (savedSettings.darkTheme) for
    /// forms, controls and menus.
    /// </summary>
    public static class Theme
    {
        private static Settings savedSettings = Settings.Default;

        /// <summary>
        /// This one instance serves only as the template for family and size; every control gets a
        /// new Font of its own.
        /// </summary>
        private static Font uiFont = new Font("Segoe UI", 10F);

        private static Color backColor
        {
            // Dark mode uses a fixed near-black; light mode follows the system's control colour.
            get { return savedSettings.darkTheme ? Color.FromArgb(32, 32, 32) : SystemColors.Control; }
        }

        private static Color foreColor
        {
            get { return savedSettings.darkTheme ? Color.FromArgb(230, 230, 230) : SystemColors.ControlText; }
        }

        public static Font getFont(Control control)
        {
            // The control's own style is kept, so a bold label stays bold in the theme's family
            // and size.
            return new Font(uiFont.FontFamily, uiFont.Size, control.Font.Style);
        }

        public static void setFontSize(Control control)
        {
            control.Font = getFont(control);
        }

        public static void setForm(Form form)
        {
            setAllControls(form);
        }

        /// <summary>
        /// The control and all its children get the theme's colours; link labels link in the
        /// fore colour.
        /// </summary>
        public static void setAllControls(Control control)
        {
            control.BackColor = backColor;
            control.ForeColor = foreColor;
            // Link colours are separate from ForeColor, so without this, links would keep their
            // own colours against the dark background.
            if (control is LinkLabel)
            {
                ((LinkLabel)control).LinkColor = foreColor;
                ((LinkLabel)control).ActiveLinkColor = foreColor;
            }
            // The recursion is depth first, so controls inside nested containers are coloured too.
            foreach (Control child in control.Controls)
            {
                setAllControls(child);
            }
        }

        public static void setMenuTheme(ToolStrip toolStrip)
        {
            toolStrip.BackColor = backColor;
            toolStrip.ForeColor = foreColor;
            foreach (ToolStripItem item in toolStrip.Items)
            {
                item.BackColor = backColor;
                item.ForeColor = foreColor;
                if (item is ToolStripDropDownItem)
                {
                    // DropDown is itself a ToolStrip, so submenus at any depth are coloured.
                    setMenuTheme(((ToolStripDropDownItem)item).DropDown);
                }
            }
        }
    }
}
