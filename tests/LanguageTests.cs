/*
 * Drives Form1's language menu, the translate dialog and FormMessage, then checks the texts of
 * named menu items and row labels against the chosen language. The first test disposes the form
 * and starts a new one, so a language choice must survive a restart through settings. The custom
 * language lives in the file at LangClass.customFilePath, one "name<TAB>text" line per item.
 * LangClass.ignoredItems is static and shared, so a test that adds to it must take the item out
 * again.
 */
using NUnit.Framework;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace advchange.Tests
{
    [TestFixture]
    public class LanguageTests : TestBase
    {
        /// <summary>
        /// Looks up a menu or status item by its name and returns its current Text.
        /// </summary>
        private static string text(Form1 form, string item)
        {
            return get<ToolStripItem>(form, item).Text;
        }

        [Test]
        public void ChosenLanguageTurnsMenusAndRowsAtOnceAndAtTheNextStart()
        {
            Form1 form = start();
            // Choosing Hungarian must relabel the main menu, the tray menu and row 0's label at
            // once, without a restart.
            click(form, "languagesMenu_DropDownItemClicked", "hungarianMenu");
            Assert.AreEqual("Alkalmaz", text(form, "applyMenu"));
            Assert.AreEqual("Kilépés", text(form, "exitCtxMenu"));
            Assert.AreEqual("Címsor", row<Label>(form, 0, "Label").Text);
            form.Dispose();

            // The second start shows Hungarian texts before any click, so the choice was kept in
            // settings.
            form = start();
            Assert.AreEqual("Betöltés", text(form, "loadMenu"));
            Assert.AreEqual("Címsor", row<Label>(form, 0, "Label").Text);
            click(form, "languagesMenu_DropDownItemClicked", "englishMenu");
            // English is expected to be stored as language index 0.
            Assert.AreEqual(0, settings.currentLanguage);
            Assert.AreEqual("Load", text(form, "loadMenu"));
            Assert.AreEqual("Title Bar", row<Label>(form, 0, "Label").Text);
        }

        [Test]
        public void CustomLanguageStartsFromEnglishAndShowsItsEditedTexts()
        {
            Form1 form = start();
            click(form, "languagesMenu_DropDownItemClicked", "customMenu");
            // Choosing the custom language writes a file seeded with the English texts, e.g.
            // "applyMenu<TAB>Apply".
            Assert.IsTrue(File.ReadAllLines(LangClass.customFilePath).Contains("applyMenu\tApply"));
            whenShown<FormTranslate>(translate =>
            {
                // Column 0 holds the item name and column 2 the editable text; the edit has to be
                // in place before btnOk is clicked so the OK handler can pick it up.
                DataGridView texts = get<DataGridView>(translate, "dgvTexts");
                texts.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "applyMenu").Cells[2].Value = "Do it";
                get<Button>(translate, "btnOk").PerformClick();
            });
            // The handler is set up before this click so it is ready when the click shows
            // FormTranslate.
            click(form, "languagesMenu_DropDownItemClicked", "translateMenu");
            Assert.AreEqual("Do it", text(form, "applyMenu"));
            // OK must update the live menu and also rewrite the line in the custom file.
            Assert.IsTrue(File.ReadAllLines(LangClass.customFilePath).Contains("applyMenu\tDo it"));
        }

        [Test]
        public void MissingCustomTextFallsBackToEnglish()
        {
            Form1 form = start();
            // The file is written after start but before the custom language is chosen, so the
            // choice reads this one-line file.
            File.WriteAllLines(LangClass.customFilePath, new[] { "loadMenu\tFetch" });
            click(form, "languagesMenu_DropDownItemClicked", "customMenu");
            Assert.AreEqual("Fetch", text(form, "loadMenu"));
            // applyMenu has no line in the file, so it keeps the English "Apply".
            Assert.AreEqual("Apply", text(form, "applyMenu"));
        }

        [Test]
        public void IgnoredItemsKeepTheirText()
        {
            // Index 7 is written straight into settings; the next assertion shows the FormMessage
            // built afterwards gets "Igen" on btnYes.
            settings.currentLanguage = 7;
            FormMessage message = new FormMessage("", "", true, null);
            Assert.AreEqual("Igen", get<Button>(message, "btnYes").Text);
            LangClass.ignoredItems.Add("btnYes");
            try
            {
                // A new dialog is needed because the texts are set when FormMessage is
                // constructed.
                message = new FormMessage("", "", true, null);
                // The ignored button keeps its English text while btnNo, not on the list, is still
                // translated.
                Assert.AreEqual("Yes", get<Button>(message, "btnYes").Text);
                Assert.AreEqual("Nem", get<Button>(message, "btnNo").Text);
            }
            finally
            {
                // Removed in finally so a failed assertion does not leave the button ignored for
                // later tests.
                LangClass.ignoredItems.Remove("btnYes");
            }
        }
    }
}
