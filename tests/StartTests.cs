/*
 * Checks what start and the start-up helpers set up: six rows with their fonts and names, the
 * terms dialog, the checks on profile entries, the registry backup of the window fonts and the
 * shareware day count. Registry values are edited before a backup so the backup's row order and
 * its keeping of the first copy can be seen. recordStart moves the recorded first start back by a
 * number of days so the countdown can be traced.
 */
using advchange.Properties;
using Microsoft.Win32;
using NUnit.Framework;
using System.Windows.Forms;

namespace advchange.Tests
{
    [TestFixture]
    public class StartTests : TestBase
    {
        [Test]
        public void StartShowsSixRowsWithTheirFontAndItemName()
        {
            // With itemNameInt at 1 the row labels are expected to be ClassFontChange.windowsNames
            // in order.
            settings.itemNameInt = 1;
            Form1 form = start();
            for (int i = 0; i < 6; i++)
            {
                Assert.AreEqual(ClassFontChange.windowsNames[i], row<Label>(form, i, "Label").Text);
                Assert.AreEqual("DejaVu Sans", row<LOGFONT>(form, i, "Logfont").lfFaceName);
                // Each row's text is the full name built from that row's Font.
                Assert.AreEqual(ClassFontChange.getFontFullName(row<System.Drawing.Font>(form, i, "Font")), rowText(form, i));
            }
        }

        [Test]
        public void FirstStartAsksForTheTermsAndAcceptingKeepsThem()
        {
            settings.accept = false;
            // With accept false, start shows FormAccept; the handler clicks Accept so start can
            // finish and keep the acceptance.
            whenShown<FormAccept>(accept => get<Button>(accept, "btnAccept").PerformClick());
            Form1 form = start();
            Assert.IsTrue(settings.accept);
            // After accepting, start still builds all six row panels.
            Assert.AreEqual(6, get<System.Array>(form, "panelStructArray").Length);
        }

        [Test]
        public void ProfileItemsNeedFourProfilesOfSixWellFormedEntries()
        {
            string[] items = new string[24];
            for (int i = 0; i < 24; i++)
                items[i] = "DejaVu Sans - 10 - 1";
            // 24 well-formed entries pass; 23 fail even before any entry is looked at.
            Assert.IsTrue(ClassFontChange.checkAllProfileItems(items));
            Assert.IsFalse(ClassFontChange.checkAllProfileItems(new string[23]));
            // A size that is not a number, or a flag of 2, makes the whole list fail.
            items[7] = "DejaVu Sans - ten - 0";
            Assert.IsFalse(ClassFontChange.checkAllProfileItems(items));
            items[7] = "DejaVu Sans - 10 - 2";
            Assert.IsFalse(ClassFontChange.checkAllProfileItems(items));
        }

        [Test]
        public void BackupKeepsTheFirstStartsFontsInRowOrder()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop\WindowMetrics", true))
            {
                for (int i = 0; i < 6; i++)
                {
                    byte[] font = (byte[])key.GetValue(ClassFontChange.keyFontNames[i]);
                    // Row i gets first byte 256 - 10 - i, e.g. 246 for row 0 and 241 for row 5,
                    // which the backup must read back as lfHeight -10 - i.
                    font[0] = (byte)(256 - 10 - i);
                    key.SetValue(ClassFontChange.keyFontNames[i], font);
                }
            }
            ClassFontChange.backupRegistry();
            // The key is deleted and backed up again; the asserted heights show the second call
            // keeps the first backup.
            Registry.CurrentUser.DeleteSubKeyTree(@"Control Panel\Desktop\WindowMetrics");
            ClassFontChange.backupRegistry();
            var logfonts = ClassFontChange.getBackupLogfonts();
            for (int i = 0; i < 6; i++)
            {
                Assert.AreEqual(-10 - i, logfonts[i].lfHeight);
                Assert.AreEqual(400, logfonts[i].lfWeight);
                Assert.AreEqual("DejaVu Sans", logfonts[i].lfFaceName);
            }
        }

        [Test]
        public void SharewareCountsDaysFromTheRecordedStart()
        {
            ClassKey.checkActivated();
            Assert.AreEqual(ClassKey.sharewareDays.Days, ClassKey.keyStruct.remainingDays);
            // More than 25 days are needed so the 10-day case below still leaves days and stays
            // activated.
            Assert.Greater(ClassKey.sharewareDays.Days, 25);
            recordStart(10);
            ClassKey.checkActivated();
            // A start 10 days back leaves sharewareDays - 10 days and keeps the program active.
            Assert.AreEqual(ClassKey.sharewareDays.Days - 10, ClassKey.keyStruct.remainingDays);
            Assert.IsTrue(ClassKey.activated);
            recordStart(ClassKey.sharewareDays.Days);
            ClassKey.checkActivated();
            // A start the whole period back leaves 0 days and the program is no longer active.
            Assert.AreEqual(0, ClassKey.keyStruct.remainingDays);
            Assert.IsFalse(ClassKey.activated);
        }
    }
}
