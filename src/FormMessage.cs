/*
 * Builds the program's modal message box from a text, a caption, a question flag and an optional
 * owner. ExceptionTextOut uses it to show an exception's message with no owner.
 */
using System;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// The program's message dialog: OK, or Yes and No when it asks a question.
    /// </summary>
    public partial class FormMessage : Form
    {
        public FormMessage(string text, string caption, bool question, Form owner)
        {
            InitializeComponent();
            LangClass.currentLanguageOut(this);
            Theme.setFontSize(this);
            Theme.setForm(this);

            // A null or empty caption falls back to the product name.
            this.Text = string.IsNullOrEmpty(caption) ? Application.ProductName : caption;
            lbText.Text = text;
            // A question shows Yes and No and hides OK.
            btnOk.Visible = !question;
            btnYes.Visible = question;
            btnNo.Visible = question;
            // With an owner, the box centres on it and copies its TopMost so it stays in front of
            // a topmost owner. Without one, it keeps CenterScreen.
            if (owner != null)
            {
                this.StartPosition = FormStartPosition.CenterParent;
                this.TopMost = owner.TopMost;
            }
        }

        public static void ExceptionTextOut(Exception ex)
        {
            new FormMessage(ex.Message, LangClass.getTextFromDict("Error"), false, null).ShowDialog();
        }
    }
}
