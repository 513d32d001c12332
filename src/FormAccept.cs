using advchange.Properties;
using System;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// The terms of use, shown on the first start. Accept sets and saves the accept flag; Decline
    /// leaves it unset, so the program exits.
    /// </summary>
    public partial class FormAccept : Form
    {
        public FormAccept()
        {
            InitializeComponent();
            LangClass.currentLanguageOut(this);
            Theme.setFontSize(this);
            Theme.setForm(this);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            Settings.Default.accept = true;
            Settings.Default.Save();
            Close();
        }

        private void btnDecline_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
