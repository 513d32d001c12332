/*
 * Shows the system's scrollbar width and height and lets the user pick one size for both. The
 * constructor reads the non-client metrics to fill the label and the number box. OK reads the
 * metrics again, changes only the two scrollbar fields and writes all of them back.
 */
using System;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// The Scrollbar Size dialog: shows the system's scrollbar width and height and writes the
    /// size chosen to both.
    /// </summary>
    public partial class FormIconSpacing : Form
    {
        public FormIconSpacing()
        {
            InitializeComponent();
            LangClass.currentLanguageOut(this);
            Theme.setFontSize(this);
            Theme.setForm(this);

            NONCLIENTMETRICS ncm = ClassFontChange.getNONCLIENTMETRICS();
            lbCurrent.Text = ncm.iScrollWidth + " x " + ncm.iScrollHeight;
            // The width is clamped into the box's 8 to 40 range because NumericUpDown throws when
            // Value falls outside it. For example, a system width of 50 shows as 40.
            nudScrollbar.Value = Math.Max(nudScrollbar.Minimum, Math.Min(nudScrollbar.Maximum, ncm.iScrollWidth));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The metrics are read fresh so that every field except the two set below is
                // written back as the system has it.
                NONCLIENTMETRICS ncm = ClassFontChange.getNONCLIENTMETRICS();
                ncm.iScrollWidth = (int)nudScrollbar.Value;
                ncm.iScrollHeight = (int)nudScrollbar.Value;
                ClassFontChange.setNONCLIENTMETRICS(ncm);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
    }
}
