/*
 * Exercises the tray context menu, global hotkeys and the autostart menu through Form1's handlers.
 * Registered hotkeys are read back from the standinState file as "id modifiers key" strings, so a
 * menu choice can be checked as the exact list of ids 10 to 14. Shortcut texts on tray items are
 * set when the context menu opens, so they are read only after calling its Opening handler.
 * Autostart is checked in the current user's Run key.
 */
using Microsoft.Win32;
using NUnit.Framework;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace advchange.Tests
{
    [TestFixture]
    public class TrayHotkeyTests : TestBase
    {
        /// <summary>
        /// The hotkeys the stand-in has registered: "id modifiers key" each.
        /// </summary>
        private static string[] registered()
        {
            // A missing file means nothing has been registered yet.
            if (!File.Exists(standinState))
                return new string[0];
            // Keeps only lines starting with "hotkey " and cuts those 7 characters off, in file
            // order.
            return File.ReadAllLines(standinState).Where(line => line.StartsWith("hotkey ")).Select(line => line.Substring(7)).ToArray();
        }

        private static string shortcut(Form1 form, string item)
        {
            // The Opening handler fills ShortcutKeyDisplayString, so it runs before each read.
            call(form, "contextMenuStrip1_Opening", null, new System.ComponentModel.CancelEventArgs());
            return get<ToolStripMenuItem>(form, item).ShortcutKeyDisplayString;
        }

        [Test]
        public void HotkeysRegisterTheChosenKeysAndModifier()
        {
            Form1 form = start();
            click(form, "hotkeysMenu_DropDownItemClicked", "enableHotKeysMenu");
            // The five tray items take ids 10 to 14 with one shared modifier value and keys 112 to
            // 116.
            CollectionAssert.AreEqual(new[] { "10 16387 112", "11 16387 113", "12 16387 114", "13 16387 115", "14 16387 116" }, registered());
            Assert.AreEqual("[AC + F1]", shortcut(form, "profile1CtxMenu"));

            // Picking another key set and modifier re-registers all five, here as keys 49 to 53
            // with modifier 16389; the fifth item, default, shows "[AS + 5]".
            click(form, "hotkeysMenu_DropDownItemClicked", "normal16Menu");
            click(form, "hotkeysMenu_DropDownItemClicked", "shiftAltMenu");
            CollectionAssert.AreEqual(new[] { "10 16389 49", "11 16389 50", "12 16389 51", "13 16389 52", "14 16389 53" }, registered());
            Assert.AreEqual("[AS + 5]", shortcut(form, "defaultCtxMenu"));

            click(form, "hotkeysMenu_DropDownItemClicked", "num1Num6Menu");
            click(form, "hotkeysMenu_DropDownItemClicked", "altControlShiftMenu");
            // Index 2 is id 12, the third item, with key 99, modifier 16391 and display "[ACS +
            // Num3]".
            Assert.AreEqual("12 16391 99", registered()[2]);
            Assert.AreEqual("[ACS + Num3]", shortcut(form, "profile3CtxMenu"));

            // A second click on enableHotKeysMenu turns hotkeys off, unregistering all and
            // clearing the display strings.
            click(form, "hotkeysMenu_DropDownItemClicked", "enableHotKeysMenu");
            CollectionAssert.IsEmpty(registered());
            Assert.IsNull(shortcut(form, "profile1CtxMenu"));
        }

        [Test]
        public void AnUnknownModifierFallsBackToAltControl()
        {
            settings.enableHotkey = true;
            // An unknown modifier index gives the same modifier value, 16387, as the first test's
            // defaults.
            settings.hotkeyMod = 7;
            start();
            Assert.AreEqual("10 16387 112", registered()[0]);
        }

        [Test]
        public void TrayAppliesProfilesTogglesTheWindowAndExits()
        {
            Form1 form = start();
            click(form, "contextMenuStrip1_ItemClicked", "profile1CtxMenu");
            Assert.AreEqual("DejaVu Sans 11", rowText(form, 1));
            // Applying profile 1 from the tray changes row 1 and writes its height into the system
            // menu font, which the default item sets back to -12.
            Assert.AreEqual(row<LOGFONT>(form, 1, "Logfont").lfHeight, system.lfMenuFont.lfHeight);
            Assert.AreNotEqual(-12, system.lfMenuFont.lfHeight);
            click(form, "contextMenuStrip1_ItemClicked", "defaultCtxMenu");
            Assert.AreEqual(-12, system.lfMenuFont.lfHeight);

            // A left click on the tray icon hides the shown form, and activateCtxMenu shows it
            // again.
            call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.IsFalse(form.Visible);
            click(form, "contextMenuStrip1_ItemClicked", "activateCtxMenu");
            Assert.IsTrue(form.Visible);

            click(form, "contextMenuStrip1_ItemClicked", "exitCtxMenu");
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void AutostartMenuWritesAndRemovesTheRunValue()
        {
            Form1 form = start();
            // The Opening handler is called before each click so the menu's check state matches
            // the Run key.
            call(form, "othersMenu_DropDownOpening", null, EventArgs.Empty);
            call(form, "autostartMenu_Click", null, EventArgs.Empty);
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                StringAssert.EndsWith("\" autostart", (string)run.GetValue(run.GetValueNames().Single()));
            call(form, "othersMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.IsTrue(get<ToolStripMenuItem>(form, "autostartMenu").Checked);
            // Clicking again while checked removes the Run value.
            call(form, "autostartMenu_Click", null, EventArgs.Empty);
            Assert.IsFalse(ClassAutostart.getAutostartInit());
        }
    }
}
