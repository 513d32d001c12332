/*
 * Calls Form1's menu handlers by name for loading, saving, exporting and importing profiles, and
 * for the settings, registry-restore, about and window menus, then checks rows, settings.profiles,
 * saved settings, registry values and menu marks. settings.profiles is a flat list of 24 strings,
 * four profiles of six rows each, in the form "face - size - flag"; profile p, row r sits at index
 * p * 6 + r with p counted from 0. A menu item's mark is the colour of its BackgroundImage, drawn
 * when the drop-down opens, so the tests call the Opened handler before reading marks. Files are
 * made in home and deleted beforehand.
 */
using Microsoft.Win32;
using NUnit.Framework;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace advchange.Tests
{
    [TestFixture]
    public class ProfileTests : TestBase
    {
        /// <summary>
        /// Deletes any leftover from an earlier run so the handler under test has to create the
        /// file; File.Delete does not throw when the file is absent.
        /// </summary>
        private static string tempFile(string name)
        {
            string path = Path.Combine(home, name);
            File.Delete(path);
            return path;
        }

        /// <summary>
        /// Reads pixel (1,1) of the item's BackgroundImage, or Color.Empty when the item has no
        /// image.
        /// </summary>
        private static Color marker(Form1 form, string item)
        {
            Image image = get<ToolStripItem>(form, item).BackgroundImage;
            // Callers compare with ToArgb because a named colour such as Color.Green never equals
            // the unnamed colour that GetPixel returns.
            return image == null ? Color.Empty : ((Bitmap)image).GetPixel(1, 1);
        }

        [Test]
        public void LoadMenuLoadsProfilesDefaultAndReloadAndMarksTheEditedOne()
        {
            Form1 form = start();
            // 24 entries are four profiles times six rows.
            Assert.AreEqual(24, settings.profiles.Count, "four default profiles on the first start");
            click(form, "loadMenu_DropDownItemClicked", "profile2LoadMenu");
            // Profile 2's first row is expected to show "DejaVu Sans 12 Bold", and loading a
            // profile enables Apply.
            Assert.AreEqual("DejaVu Sans 12 Bold", rowText(form, 0));
            Assert.IsTrue(get<ToolStripMenuItem>(form, "applyMenu").Enabled);
            call(form, "loadMenu_DropDownOpened", get<ToolStripMenuItem>(form, "loadMenu"), EventArgs.Empty);
            // A loaded profile whose rows are unchanged is marked green; other profiles get no
            // image.
            Assert.AreEqual(Color.Green.ToArgb(), marker(form, "profile2LoadMenu").ToArgb());
            Assert.AreEqual(Color.Empty, marker(form, "profile1LoadMenu"));
            // Enlarging row 0 makes the rows differ from profile 2, so the next opening marks it
            // red.
            rowMenu(form, 0, "increaseMenu");
            call(form, "loadMenu_DropDownOpened", get<ToolStripMenuItem>(form, "loadMenu"), EventArgs.Empty);
            Assert.AreEqual(Color.Red.ToArgb(), marker(form, "profile2LoadMenu").ToArgb());

            click(form, "loadMenu_DropDownItemClicked", "defaultMenu");
            Assert.AreEqual("DejaVu Sans 9", rowText(form, 0));
            call(form, "loadMenu_DropDownOpened", get<ToolStripMenuItem>(form, "loadMenu"), EventArgs.Empty);
            Assert.AreEqual(Color.Green.ToArgb(), marker(form, "defaultMenu").ToArgb());

            click(form, "loadMenu_DropDownItemClicked", "profile4LoadMenu");
            // refreshMenu rereads the rows after profile 4 was loaded; row 0 is then expected at
            // face "DejaVu Sans" with lfHeight -12.
            click(form, "loadMenu_DropDownItemClicked", "refreshMenu");
            Assert.AreEqual("DejaVu Sans", row<LOGFONT>(form, 0, "Logfont").lfFaceName);
            Assert.AreEqual(-12, row<LOGFONT>(form, 0, "Logfont").lfHeight);
        }

        [Test]
        public void SaveMenuStoresTheRowsAsAProfile()
        {
            Form1 form = start();
            rowMenu(form, 1, "boldNormalMenu");
            click(form, "saveMenu_DropDownItemClicked", "profile3SaveMenu");
            // Profile 3 row 1 is index 2 * 6 + 1 = 13; the bold toggle turned its last field into
            // 1.
            Assert.AreEqual("DejaVu Sans - 9 - 1", settings.profiles[2 * 6 + 1]);
            // The new entry must also be in the persisted settings, not only in memory.
            StringAssert.Contains("<string>DejaVu Sans - 9 - 1</string>", savedSettings());
            // Row 2 was not toggled, so index 14 keeps flag 0.
            Assert.AreEqual("DejaVu Sans - 9 - 0", settings.profiles[2 * 6 + 2]);
            rowMenu(form, 2, "boldNormalMenu");
            // Changing row 2 after saving makes the rows differ from profile 3, which the save
            // menu marks gray.
            call(form, "saveMenu_DropDownOpened", get<ToolStripMenuItem>(form, "saveMenu"), EventArgs.Empty);
            Assert.AreEqual(Color.Gray.ToArgb(), marker(form, "profile3SaveMenu").ToArgb());
            Assert.AreEqual(Color.Empty, marker(form, "profile1SaveMenu"));
        }

        [Test]
        public void ExportAndImportProfiles()
        {
            Form1 form = start();
            string exported = tempFile("exported.txt");
            fileDialogAnswer(exported);
            call(form, "exportProfilesMenu_Click", null, EventArgs.Empty);
            // Export writes the 24 entries in order, one per line.
            CollectionAssert.AreEqual(settings.profiles, File.ReadAllLines(exported));

            string[] lines = File.ReadAllLines(exported);
            lines[0] = "DejaVu Serif - 20 - 1";
            File.WriteAllLines(exported, lines);
            fileDialogAnswer(exported);
            call(form, "importProfilesMenu_Click", null, EventArgs.Empty);
            Assert.AreEqual("DejaVu Serif - 20 - 1", settings.profiles[0]);
            click(form, "loadMenu_DropDownItemClicked", "profile1LoadMenu");
            Assert.AreEqual("DejaVu Serif 20 Bold", rowText(form, 0));
        }

        [Test]
        public void ImportRefusesAFileWithAWrongEntry()
        {
            Form1 form = start();
            string[] before = settings.profiles.Cast<string>().ToArray();
            string wrong = tempFile("wrong.txt");
            File.WriteAllLines(wrong, before.Select((line, i) => i == 5 ? "DejaVu Sans - 9" : line));
            fileDialogAnswer(wrong);
            string message = null;
            // Only a visible FormMessage is handled; the handler records its text and closes it so
            // the import can return.
            whenShown(dialog => dialog is FormMessage && dialog.Visible, dialog =>
            {
                message = get<Label>(dialog, "lbText").Text;
                dialog.Close();
            });
            call(form, "importProfilesMenu_Click", null, EventArgs.Empty);
            Assert.AreEqual(LangClass.getTextFromDict("ImportFailed"), message);
            // A refused import leaves every entry unchanged.
            CollectionAssert.AreEqual(before, settings.profiles);
        }

        [Test]
        public void ShowSecondTitleShowsTheSmallCaptionRow()
        {
            Form1 form = start();
            TableLayoutPanel panel = get<TableLayoutPanel>(form, "fontLayoutPanel");
            // Row 3 of fontLayoutPanel has an absolute size while the second caption is off and
            // turns to a percent size once it is shown.
            Assert.AreEqual(SizeType.Absolute, panel.RowStyles[3].SizeType);
            call(form, "showSecondTitleMenu_Click", null, EventArgs.Empty);
            Assert.IsTrue(settings.secondCaption);
            Assert.AreEqual(SizeType.Percent, panel.RowStyles[3].SizeType);
        }

        [Test]
        public void RestoreFontsGivesBackTheFirstStartsWindowMetrics()
        {
            Form1 form = start();
            // Autostart and startWithRecent are switched on so the restore can be seen turning
            // them off.
            ClassAutostart.setAutostartRegistry(true);
            settings.startWithRecent = true;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop\WindowMetrics", true))
            {
                // Both metrics are overwritten so the assertions below pass only if the restore
                // writes them again.
                key.SetValue("CaptionFont", new byte[92]);
                key.SetValue("CaptionHeight", "-600");
            }
            // The first handler confirms the restore; the second matches only the dialog titled
            // Error and records its text.
            whenShown<FormMessage>(dialog => get<Button>(dialog, "btnYes").PerformClick());
            string error = null;
            whenShown(dialog => dialog is FormMessage && dialog.Text == LangClass.getTextFromDict("Error"), dialog =>
            {
                error = get<Label>(dialog, "lbText").Text;
                dialog.Close();
            });
            call(form, "restoreFontsAndRestartMenu_Click", null, EventArgs.Empty);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop\WindowMetrics"))
            {
                // The values from the first start's backup must be back in the registry.
                Assert.AreEqual("-330", key.GetValue("CaptionHeight"));
                Assert.AreEqual(-12, BitConverter.ToInt32((byte[])key.GetValue("CaptionFont"), 0));
            }
            Assert.IsFalse(ClassAutostart.getAutostartInit());
            Assert.IsFalse(settings.startWithRecent);
            // The restart step is expected to report an error, while the registry and settings
            // changes made before it still hold.
            Assert.IsNotNull(error, "this host has no COM for the restart");
        }

        [Test]
        public void GenericRestoreFileSetsTheSixFontsInWindowsHexForm()
        {
            Form1 form = start();
            string file = tempFile("generic.reg");
            fileDialogAnswer(file);
            call(form, "saveGenericMenu_Click", null, EventArgs.Empty);
            string[] lines = File.ReadAllLines(file);
            Assert.AreEqual("Windows Registry Editor Version 5.00", lines[0]);
            Assert.AreEqual(@"[HKEY_CURRENT_USER\Control Panel\Desktop\WindowMetrics]", lines[2]);
            foreach (string name in ClassFontChange.keyFontNames)
            {
                // Single demands exactly one hex line per font value name.
                string font = lines.Single(line => line.StartsWith("\"" + name + "\"=hex:"));
                string[] bytes = font.Substring(font.IndexOf(':') + 1).Split(',');
                // Each font value holds 92 bytes; its first four bytes and the bytes from offset
                // 28 on must start with fixed hex sequences, in the lowercase comma-separated
                // form.
                Assert.AreEqual(92, bytes.Length);
                StringAssert.StartsWith("f4,ff,ff,ff,", string.Join(",", bytes));
                StringAssert.StartsWith("53,00,65,00,67,00,6f,00,65,00,20,00,55,00,49,00,00,00", string.Join(",", bytes.Skip(28)));
            }
            CollectionAssert.Contains(lines, "\"CaptionHeight\"=\"-330\"");
        }

        [Test]
        public void ResetAndUpgradeSettingsAskThenClose()
        {
            Form1 form = start();
            // darkTheme is set so the reset can be seen clearing it.
            settings.darkTheme = true;
            whenShown<FormMessage>(dialog => get<Button>(dialog, "btnYes").PerformClick());
            call(form, "resetSettingsMenu_Click", null, EventArgs.Empty);
            Assert.IsFalse(settings.darkTheme);
            // After Yes the form has to be closed, either disposed or hidden.
            Assert.IsTrue(form.IsDisposed || !form.Visible);

            // accept is set again before the next start; StartTests shows that a false value makes
            // start ask for the terms.
            settings.accept = true;
            form = start();
            // Answering No must leave the form open; only Yes closes it.
            whenShown<FormMessage>(dialog => get<Button>(dialog, "btnNo").PerformClick());
            call(form, "upgradeSettingsMenu_Click", null, EventArgs.Empty);
            Assert.IsTrue(form.Visible);
            whenShown<FormMessage>(dialog => get<Button>(dialog, "btnYes").PerformClick());
            call(form, "upgradeSettingsMenu_Click", null, EventArgs.Empty);
            Assert.IsTrue(form.IsDisposed || !form.Visible);
        }

        [Test]
        public void ActivateOpensAboutWithTheDaysLeft()
        {
            // A start recorded 10 days back leaves the shareware period running, so the activate
            // label is shown.
            recordStart(10);
            Form1 form = start();
            Assert.IsTrue(get<ToolStripStatusLabel>(form, "lbActivate").Visible);
            string shown = null;
            whenShown<FormAbout>(about =>
            {
                Label activation = get<Label>(about, "lbActivation");
                // Records an empty string when the activation label is hidden, so a hidden label
                // fails the EndsWith check.
                shown = activation.Visible ? activation.Text : "";
                about.Close();
            });
            call(form, "lbActivate_Click", null, EventArgs.Empty);
            // Days left are sharewareDays minus the 10 recorded days.
            StringAssert.EndsWith(" " + (ClassKey.sharewareDays.Days - 10), shown);
            whenShown<FormAbout>(about =>
            {
                // The "!" is appended only when lbActivation is visible; the expected text has
                // none, so About must hide it.
                shown = get<Label>(about, "lbProduct").Text + (get<Label>(about, "lbActivation").Visible ? "!" : "");
                about.Close();
            });
            call(form, "aboutMenu_Click", null, EventArgs.Empty);
            Assert.AreEqual("advchange " + typeof(Form1).Assembly.GetName().Version, shown);
        }

        [Test]
        public void ThemeTopAndWindowSizeAreKept()
        {
            Form1 form = start();
            // The light colour is taken before the toggle so the change can be compared.
            Color light = form.BackColor;
            call(form, "toolStripTheme_Click", null, EventArgs.Empty);
            Assert.IsTrue(settings.darkTheme);
            Assert.AreNotEqual(light, form.BackColor);
            call(form, "toolStripTop_Click", null, EventArgs.Empty);
            Assert.IsTrue(form.TopMost);
            form.Size = new Size(700, 420);
            // ResizeEnd is what stores the size in settings.formSize; the next start has to open
            // at that size.
            call(form, "Form1_ResizeEnd", null, EventArgs.Empty);
            Assert.AreEqual(new Size(700, 420), settings.formSize);
            form.Dispose();
            Assert.AreEqual(new Size(700, 420), start().Size);
        }
    }
}
