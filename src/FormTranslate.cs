/*
 * Loads the tab-separated custom language file into a grid of key, English text and custom text.
 * On OK, it writes the keys and custom texts back in the same form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// Edits the custom language file: each key with its English text and its custom text. OK
    /// writes the file.
    /// </summary>
    public partial class FormTranslate : Form
    {
        public FormTranslate()
        {
            InitializeComponent();
            LangClass.currentLanguageOut(this);
            Theme.setFontSize(this);
            Theme.setForm(this);

            colEnglish.HeaderText = LangClass.getTextFromDict("English");
            colCustom.HeaderText = LangClass.getTextFromDict("CustomLanguage");
            foreach (string line in File.ReadAllLines(LangClass.customFilePath))
            {
                // Splitting into at most two parts keeps any later tabs inside the text. A line
                // without a tab is not shown, so it is also not written back.
                string[] fields = line.Split(new char[] { '\t' }, 2);
                if (fields.Length == 2)
                {
                    dgvTexts.Rows.Add(fields[0], LangClass.getEnglishText(fields[0]), fields[1]);
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Each row is written as key, a tab, then custom text, in grid order. A custom cell
            // with no value adds nothing after the tab. If the write throws, the exception is not
            // caught here and languageChangedInit does not run.
            File.WriteAllLines(LangClass.customFilePath, dgvTexts.Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells[0].Value + "\t" + row.Cells[2].Value));
            LangClass.languageChangedInit();
        }
    }
}
