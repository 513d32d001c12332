using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// The product name and version; in Activation mode also the shareware key's days left, or
    /// that the program is not activated.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout(AboutEnum startMode)
        {
            InitializeComponent();
            LangClass.currentLanguageOut(this);
            Theme.setFontSize(this);
            Theme.setForm(this);

            lbProduct.Text = Application.ProductName + " " + Application.ProductVersion;
            lbActivation.Visible = startMode == AboutEnum.Activation;
            if (ClassKey.activated)
            {
                lbActivation.Text = LangClass.getTextFromDict("DaysLeft") + " " + ClassKey.keyStruct.remainingDays;
            }
            else
            {
                lbActivation.Text = LangClass.getTextFromDict("NotActivated");
            }
        }
    }
}
