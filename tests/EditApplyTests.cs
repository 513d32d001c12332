/*
 * Drives the main form Form1 through its edit, apply and resize handlers and checks the results in
 * the rows, the saved settings and the system metrics. Each test starts a form with start and sets
 * up with whenShown what a dialog should do before calling the handler that opens it. Handlers run
 * by name through call, click and the row menus. Results are read back from row labels, row
 * LOGFONTs, menu item states, settings and system.
 */
using Microsoft.Win32;
using NUnit.Framework;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace advchange.Tests
{
    [TestFixture]
    public class EditApplyTests : TestBase
    {
        private static ToolStripMenuItem item(Form1 form, string name)
        {
            return get<ToolStripMenuItem>(form, name);
        }

        /// <summary>
        /// Starts from system and changes only the caption height, so every other metric is written
        /// back as read.
        /// </summary>
        private static void setCaptionHeight(int height)
        {
            NONCLIENTMETRICS ncm = system;
            ncm.iCaptionHeight = height;
            ClassFontChange.setNONCLIENTMETRICS(ncm);
        }

        [Test]
        public void FontDialogChangesTheRowAndMarksIt()
        {
            Form1 form = start();
            // The dialog's actions are registered before LinkLabel_Click opens it.
            whenShown<FormFontDialog>(dialog =>
            {
                get<NumericUpDown>(dialog, "nudSize").Value = 14;
                get<CheckBox>(dialog, "cbBold").Checked = true;
                get<Button>(dialog, "btnOk").PerformClick();
            });
            call(form, "LinkLabel_Click", row<LinkLabel>(form, 2, "LinkLabel"), EventArgs.Empty);
            // The row text shows the new size and bold, the LOGFONT holds weight 700, the red
            // picture box marks the row as edited, and Apply turns on.
            Assert.AreEqual("DejaVu Sans 14 Bold", rowText(form, 2));
            Assert.AreEqual(700, row<LOGFONT>(form, 2, "Logfont").lfWeight);
            Assert.AreEqual(Color.Red, row<PictureBox>(form, 2, "PictureBox").BackColor);
            Assert.IsTrue(item(form, "applyMenu").Enabled);
        }

        [Test]
        public void CancelledFontDialogChangesNothing()
        {
            Form1 form = start();
            string before = rowText(form, 2);
            whenShown<FormFontDialog>(dialog =>
            {
                get<NumericUpDown>(dialog, "nudSize").Value = 20;
                get<Button>(dialog, "btnCancel").PerformClick();
            });
            call(form, "LinkLabel_Click", row<LinkLabel>(form, 2, "LinkLabel"), EventArgs.Empty);
            // Cancel keeps the old text and leaves Apply off, even though the size box was set to
            // 20.
            Assert.AreEqual(before, rowText(form, 2));
            Assert.IsFalse(item(form, "applyMenu").Enabled);
        }

        [Test]
        public void RowMenuCopiesPastesAndResizes()
        {
            Form1 form = start();
            rowMenu(form, 0, "increaseMenu");
            rowMenu(form, 0, "increaseMenu");
            rowMenu(form, 0, "copyMenu");
            int copiedHeight = row<LOGFONT>(form, 0, "Logfont").lfHeight;
            rowMenu(form, 5, "pasteMenu");
            // Row 0, after two increases, reads 11, and the paste gives row 5 the same text. Bold
            // plus one decrease then makes it 10 Bold.
            Assert.AreEqual("DejaVu Sans 11", rowText(form, 5));
            rowMenu(form, 5, "boldNormalMenu");
            rowMenu(form, 5, "decreaseMenu");
            Assert.AreEqual("DejaVu Sans 10 Bold", rowText(form, 5));
            Assert.AreEqual(700, row<LOGFONT>(form, 5, "Logfont").lfWeight);
            // Editing the pasted row leaves the copied row's font as it is shown.
            Assert.AreEqual("DejaVu Sans 11", rowText(form, 0));
            Assert.AreEqual(400, row<LOGFONT>(form, 0, "Logfont").lfWeight);
            // Weight and height of row 0 are unchanged, so the paste gave row 5 its own copy of
            // the font.
            Assert.AreEqual(copiedHeight, row<LOGFONT>(form, 0, "Logfont").lfHeight);
        }

        [Test]
        public void ItemNameMenuRenamesTheRows()
        {
            Form1 form = start();
            click(form, "itemNameMenu_DropDownItemClicked", "windowsRegistryMenu");
            // Choosing the registry naming stores 3 and relabels row 1.
            Assert.AreEqual(3, settings.itemNameInt);
            Assert.AreEqual("Menu [Menu]", row<Label>(form, 1, "Label").Text);
        }

        [Test]
        public void AllRowsMenuPastesAndResizesEveryRow()
        {
            Form1 form = start();
            rowMenu(form, 3, "boldNormalMenu");
            rowMenu(form, 3, "copyMenu");
            allMenu(form, "allPasteMenu");
            allMenu(form, "allIncreaseMenu");
            allMenu(form, "allBoldNormalMenu");
            // Row 3, made bold, is pasted into every row. One increase and one bold toggle then
            // leave all six rows at 10 and not bold, so row 3 was at 9. The later decrease takes
            // row 4 back to 9.
            for (int i = 0; i < 6; i++)
                Assert.AreEqual("DejaVu Sans 10", rowText(form, i));
            allMenu(form, "allDecreaseMenu");
            Assert.AreEqual("DejaVu Sans 9", rowText(form, 4));
        }

        /// <summary>
        /// Clicks the row menu's item for as long as the opened menu offers it.
        /// </summary>
        private static void clickWhileEnabled(Form1 form, int i, string name)
        {
            ContextMenuStrip menu = get<ContextMenuStrip>(form, "ctxEditMenuStrip");
            while (true)
            {
                // The item's Enabled state is read with the menu opened on row i, and the menu is
                // closed before clicking. The loop ends only when the item turns off, so it relies
                // on the size reaching a limit.
                openMenu(menu, row<LinkLabel>(form, i, "LinkLabel"));
                bool enabled = item(form, name).Enabled;
                menu.Close();
                if (!enabled)
                    return;
                rowMenu(form, i, name);
            }
        }

        [Test]
        public void SizesStayWithinSevenAndThirtyTwoPoints()
        {
            Form1 form = start();
            clickWhileEnabled(form, 1, "increaseMenu");
            // Increasing row 1 stops at 32. From then on, all-increase is off while all-decrease
            // stays on, so one row at the maximum is enough to block all-increase.
            Assert.AreEqual("DejaVu Sans 32", rowText(form, 1));
            Assert.IsFalse(item(form, "allIncreaseMenu").Enabled);
            Assert.IsTrue(item(form, "allDecreaseMenu").Enabled);
            clickWhileEnabled(form, 2, "decreaseMenu");
            // Decreasing row 2 stops at 7, and all-decrease turns off.
            Assert.AreEqual("DejaVu Sans 7", rowText(form, 2));
            Assert.IsFalse(item(form, "allDecreaseMenu").Enabled);
        }

        [Test]
        public void ApplySendsTheRowsToTheSystemAndKeepsThemAsRecent()
        {
            Form1 form = start();
            rowMenu(form, 1, "boldNormalMenu");
            setCaptionHeight(40);
            call(form, "applyMenu_Click", null, EventArgs.Empty);
            // Only row 1 was made bold, so the menu font gets weight 700 and the caption font
            // keeps 400.
            Assert.AreEqual(700, system.lfMenuFont.lfWeight);
            Assert.AreEqual(400, system.lfCaptionFont.lfWeight);
            Assert.AreEqual(22, system.iCaptionHeight, "resize mode Enable applies the backup's sizes");
            // After the apply, the recent list holds 6 entries, the second ends in " - 1", and
            // Apply turns off until the next edit.
            Assert.AreEqual(6, settings.recentProfile.Count);
            StringAssert.EndsWith(" - 1", settings.recentProfile[1]);
            Assert.IsFalse(item(form, "applyMenu").Enabled);

            rowMenu(form, 4, "increaseMenu");
            settings.recalcMode = (int)RecalcEnum.Disable;
            setCaptionHeight(40);
            call(form, "applyForcedMenu_Click", null, EventArgs.Empty);
            // A forced apply under Disable still writes row 4's increase into the icon metrics
            // font.
            Assert.AreEqual(-13, ClassFontChange.getICONMETRICS().lfFont.lfHeight);
            Assert.AreEqual(40, system.iCaptionHeight, "resize mode Disable keeps the sizes");
        }

        [Test]
        public void ApplyStaysDisabledWhenNotActivated()
        {
            // recordStart is given ClassKey.sharewareDays.Days, which in this test leaves the
            // program not activated. Apply stays off after an edit, and a forced apply does not
            // reach the system menu weight.
            recordStart(ClassKey.sharewareDays.Days);
            Form1 form = start();
            rowMenu(form, 1, "boldNormalMenu");
            Assert.IsFalse(item(form, "applyMenu").Enabled);
            call(form, "applyForcedMenu_Click", null, EventArgs.Empty);
            Assert.AreEqual(400, system.lfMenuFont.lfWeight);
        }

        [Test]
        public void ResizeModeAndResizeNow()
        {
            Form1 form = start();
            click(form, "recalcModeMenu_DropDownItemClicked", "onlyExitMenu");
            Assert.AreEqual((int)RecalcEnum.OnlyExit, settings.recalcMode);
            call(form, "recalcModeMenu_DropDownOpening", null, EventArgs.Empty);
            // The opening handler marks only the stored mode as checked.
            Assert.IsTrue(item(form, "onlyExitMenu").Checked);
            Assert.IsFalse(item(form, "enableRecalcMenu").Checked);
            setCaptionHeight(40);
            call(form, "recalcSizesMenu_Click", null, EventArgs.Empty);
            // Resize now puts the caption height back from 40 to 22 even with OnlyExit chosen.
            Assert.AreEqual(22, system.iCaptionHeight);
        }

        [Test]
        public void MinimumHeightMenusStoreAndApplyTheChoice()
        {
            Form1 form = start();
            ToolStripMenuItem title = item(form, "titleMinimumMenu");
            // The opening handler runs first so the drop-down holds items whose int Tag is a
            // height. The one tagged 30 is then picked.
            call(form, "titleMinimumMenu_DropDownOpening", null, EventArgs.Empty);
            ToolStripItem thirty = title.DropDownItems.Cast<ToolStripItem>().Single(i => (int)i.Tag == 30);
            call(form, "titleMinimumMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(thirty));
            Assert.AreEqual(30, settings.titleMinimumHeight);
            // The chosen height is stored and also written straight to the caption height.
            Assert.AreEqual(30, system.iCaptionHeight);
            call(form, "titleMinimumMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.IsTrue(((ToolStripMenuItem)title.DropDownItems.Cast<ToolStripItem>().Single(i => (int)i.Tag == 30)).Checked);

            ToolStripMenuItem menu = item(form, "menuMinimumMenu");
            call(form, "menuMinimumMenu_DropDownOpening", null, EventArgs.Empty);
            ToolStripItem twentyFour = menu.DropDownItems.Cast<ToolStripItem>().Single(i => (int)i.Tag == 24);
            call(form, "menuMinimumMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(twentyFour));
            // The menu list behaves the same way: choosing 24 writes the menu height.
            Assert.AreEqual(24, system.iMenuHeight);
        }

        [Test]
        public void ScrollbarSizeDialogWritesTheChosenSize()
        {
            Form1 form = start();
            whenShown<FormIconSpacing>(dialog =>
            {
                // The label shows the system's width and height as read when the dialog was built.
                // OK then writes 25 to both.
                Assert.AreEqual("17 x 17", get<Label>(dialog, "lbCurrent").Text);
                get<NumericUpDown>(dialog, "nudScrollbar").Value = 25;
                get<Button>(dialog, "btnOk").PerformClick();
            });
            call(form, "iconSpacingMenu_Click", null, EventArgs.Empty);
            Assert.AreEqual(25, system.iScrollWidth);
            Assert.AreEqual(25, system.iScrollHeight);
        }

        [Test]
        public void RestoreOnExitAndStartWithTheLastFonts()
        {
            Form1 form = start();
            call(form, "restoreFontsOnExitMenu_Click", null, EventArgs.Empty);
            call(form, "startWithRecentMenu_Click", null, EventArgs.Empty);
            rowMenu(form, 1, "boldNormalMenu");
            call(form, "applyMenu_Click", null, EventArgs.Empty);
            Assert.AreEqual(700, system.lfMenuFont.lfWeight);
            form.Close();
            // Closing the form with restore-on-exit on puts the menu weight back to 400.
            Assert.AreEqual(400, system.lfMenuFont.lfWeight);

            // The applied row is saved in the settings, and after closeDone is reset, a new start
            // with start-with-recent on applies it again.
            StringAssert.Contains("<string>DejaVu Sans - 9 - 1</string>", savedSettings());
            ClassFontChange.closeDone = false;
            start();
            Assert.AreEqual(700, system.lfMenuFont.lfWeight);
        }

        [Test]
        public void OnlyExitRecalculatesTheSizesOnClose()
        {
            settings.restoreFontsExit = true;
            settings.recalcMode = (int)RecalcEnum.OnlyExit;
            settings.titleMinimumHeight = 30;
            start().Close();
            // Closing under OnlyExit with a title minimum of 30 leaves the caption height at 30.
            Assert.AreEqual(30, system.iCaptionHeight);
        }

        [Test]
        public void BackupSizesComeFromTwipsAndRiseToTheMinimum()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop\WindowMetrics", true))
            {
                // At 15 twips per pixel, -450 is 30 pixels and -300 is 20, which matches the first
                // backup caption height asserted.
                key.SetValue("CaptionHeight", "-450");
                key.SetValue("MenuHeight", "-300");
            }
            ClassFontChange.backupRegistry();
            Assert.AreEqual(30, ClassFontChange.getBackupSizes(false).Value.iCaptionHeight);
            Assert.AreEqual(22, ClassFontChange.getBackupSizes(false).Value.iSMCaptionHeight);
            settings.titleMinimumHeight = 36;
            settings.menuMinimumHeight = 18;
            // Raising to the minimums lifts the title from 30 to 36. The menu height of 20 is
            // already above 18, so it stays at 20.
            NONCLIENTMETRICS raised = ClassFontChange.getBackupSizes(true).Value;
            Assert.AreEqual(36, raised.iCaptionHeight);
            Assert.AreEqual(20, raised.iMenuHeight);
        }
    }
}
