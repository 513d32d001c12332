using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// Picks an installed family, a size of 7 to 32 points and regular or bold, starting from the
    /// given font. OK puts the chosen Font in Tag.
    /// </summary>
    public partial class FormFontDialog : Form
    {
        public FormFontDialog(Font font)
        {
            InitializeComponent();
            LangClass.currentLanguageOut(this);
            Theme.setFontSize(this);
            Theme.setForm(this);

            lbxFamilies.Items.AddRange(FontFamily.Families.Select(family => family.Name).Distinct().ToArray());
            nudSize.Value = Math.Max(nudSize.Minimum, Math.Min(nudSize.Maximum, (int)Math.Round(font.SizeInPoints)));
            cbBold.Checked = font.Bold;
            lbxFamilies.SelectedItem = font.Name;
            lbPreview.Font = chosenFont();
        }

        private Font chosenFont()
        {
            string familyName = lbxFamilies.SelectedItem as string ?? lbxFamilies.Items[0] as string;
            return new Font(familyName, (float)nudSize.Value, cbBold.Checked ? FontStyle.Bold : FontStyle.Regular);
        }

        private void fontChanged(object sender, EventArgs e)
        {
            lbPreview.Font = chosenFont();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Tag = chosenFont();
        }
    }
}
