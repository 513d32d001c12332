/*
 * Runs the main window of a system font editor. Six grid rows show the caption, menu, message,
 * small caption, icon and status fonts that ClassFontChange reads from NONCLIENTMETRICS and
 * ICONMETRICS. Each edit replaces a row's Font and LOGFONT, and showAllData marks every row whose
 * shown name differs from the baseline taken at the last load. Apply passes the six LOGFONTs to
 * ClassFontChange. Four profile slots are kept in settings as 24 strings, plus a recent profile of
 * six, and the tray menu and the global hotkeys load a slot and apply it in one step. Load runs
 * fontSettings, setTheme and generalInit in that order, and Shown registers the hotkeys and then
 * sets initOk, which gates size saving, minimizing to the tray and the Apply guard.
 */
using advchange.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Configuration;

namespace advchange
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A single static reference to the application settings. Every change made in this file is
        /// followed by an explicit Save call, so an edit is only persisted once Save runs.
        /// </summary>
        private static advchange.Properties.Settings savedSettings = advchange.Properties.Settings.Default;
        /// <summary>
        /// Command-line argument that Form1_Shown compares with args[1]. When it matches, the
        /// window starts hidden and only the tray icon shows.
        /// </summary>
        public const string autostartText = "autostart";
        public const string dateTimeToFileNameString = "yyMMddHHmmss";
        public const string space = " ";

        /// <summary>
        /// Becomes true only at the end of Form1_Shown. The resize handlers and
        /// applyMenu_EnabledChanged do nothing until then, so the startup work in Load cannot save
        /// a size or disable Apply early.
        /// </summary>
        private bool initOk = false;

        /// <summary>
        /// Holds one grid row: its marker bar, caption label and clickable font name, plus the
        /// row's Font and LOGFONT, which every edit updates together. originalFontNames is the
        /// baseline name used to detect changes. This is a struct, so code that copies a row out of
        /// the array must write it back, as reloadAllData does.
        /// </summary>
        private struct PanelStruct
        {
            public PictureBox PictureBox;
            public Label Label;
            public LinkLabel LinkLabel;
            public LOGFONT Logfont;
            public Font Font;
            public string originalFontNames;
        }

        /// <summary>
        /// Stored as an int in savedSettings.hotkeyKey (0, 1 or 2). addHotkey uses that value to
        /// choose one of the three key-code arrays.
        /// </summary>
        private enum hotkeyKeyEnum
        {
            F1F6,
            Normal16,
            Num16,
        }

        /// <summary>
        /// Stored as an int in savedSettings.hotkeyMod (0 to 3). Both the branches in addHotkey and
        /// the modStrings array in hotkeyCodesOut depend on this member order.
        /// </summary>
        private enum hotkeyModEnum
        {
            AltControl,
            ShiftAlt,
            ShiftControl,
            AltControlShift,
        }

        /// <summary>
        /// Only the member count is used. It sets keyNumber to five: one hotkey for each of the
        /// four profiles and one for the default fonts.
        /// </summary>
        private enum hotkeyProfileEnum
        {
            Profile1,
            Profile2,
            Profile3,
            Profile4,
            ProfileDefault,
        }

        /// <summary>
        /// Modifier flags for RegisterHotKey. addHotkey adds them together, which gives the same
        /// result as OR because each flag is a distinct bit.
        /// </summary>
        public const int MOD_ALT = 0x0001;
        public const int MOD_CONTROL = 0x0002;
        public const int MOD_SHIFT = 0x0004;
        public const int MOD_WIN = 0x0008;
        public const int MOD_NOREPEAT = 0x4000;

        /// <summary>
        /// Hotkey ids run from 10 to 10 + keyNumber - 1, that is 10 to 14. WndProc subtracts this
        /// base to recover the profile index, and removeHotkey unregisters the same range.
        /// </summary>
        private const int firstKeyId = 10;

        /// <summary>
        /// The number of grid rows. It also sets the profile layout: each slot takes six
        /// consecutive strings in savedSettings.profiles, in the row order used by reloadAllData.
        /// </summary>
        private int rowCount = 6;

        /// <summary>
        /// Created with rowCount entries in generalInit before makeFontPanel fills it. Every later
        /// handler indexes it by the row number stored in a control's Tag.
        /// </summary>
        private PanelStruct[] panelStructArray;

        /// <summary>
        /// The source for single-row and all-row paste. setCopyFontIfNull fills it from row 1 the
        /// first time either edit menu opens, so Paste always has a font to show.
        /// </summary>
        private Font copyFont;
        private LOGFONT copyLogFont;

        private const string menuTextSeparator = " - ";

        /// <summary>
        /// Each key-code array has five entries. Entry i is registered under id firstKeyId + i, so
        /// the first four keys load profiles 1 to 4 and the fifth loads the default fonts.
        /// addHotkey picks the array from hotkeyKey: 0 selects functionKeyCodes, 1 selects
        /// numberKeyCodes and 2 selects numpadKeyCodes.
        /// </summary>
        private int[] numberKeyCodes = { 0x31, 0x32, 0x33, 0x34, 0x35 };

        private int[] numpadKeyCodes = { 0x61, 0x62, 0x63, 0x64, 0x65 };

        private static int[] functionKeyCodes = { 0x70, 0x71, 0x72, 0x73, 0x74 };

        /// <summary>
        /// Evaluates to 5. It bounds the hotkey id range in WndProc, addHotkey and removeHotkey.
        /// </summary>
        private int keyNumber = Enum.GetNames(typeof(hotkeyProfileEnum)).Length;

        /// <summary>
        /// Win32 hotkey registration bound to this window's handle. addHotkey ignores the bool it
        /// returns, so a key combination already taken elsewhere fails without any message.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vlc);

        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Never placed on the form. It exists only so it can be assigned as CancelButton in
        /// generalInit, where its click handler hides the window.
        /// </summary>
        private Button btnCancel = new Button();
        /// <summary>
        /// The brush toolTip1_Draw uses for tooltip text. setTheme swaps it between black and the
        /// form's fore colour.
        /// </summary>
        private Brush tooltipTextColor = Brushes.Black;
        /// <summary>
        /// Records which source the grid was last loaded from (a profile slot, the default fonts, a
        /// system reload or the recent fonts). markEditableProfile uses it to highlight the
        /// matching Load or Save menu item.
        /// </summary>
        private ProfileEnum editableProfile = ProfileEnum.Last;

        /// <summary>
        /// Runs its checks before InitializeComponent. If other conflicting applications are
        /// running, or the user has not accepted the terms, the process exits before any control is
        /// created.
        /// </summary>
        public Form1()
        {
            // A non-empty, non-blank result is shown in an error box and ends the program. An
            // empty result lets startup continue.
            string concurrentApps = ClassFontChange.getConcurrentApps();
            if (string.IsNullOrWhiteSpace(concurrentApps))
            {
                // The acceptance dialog opens only while the accept setting is false. The setting
                // is checked again afterwards because the dialog may have set it, and if it is
                // still false the program exits.
                if (!savedSettings.accept)
                {
                    new FormAccept { TopMost = true }.ShowDialog();
                }
                if (!savedSettings.accept)
                {
                    Environment.Exit(0);
                }
            }
            else
            {
                MessageBox.Show(concurrentApps, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(0);
            }

            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // 0x0312 is WM_HOTKEY, and WParam carries the id given to RegisterHotKey. For example,
            // id 12 gives 12 - 10 = 2, which clicks the profile 3 tray item.
            if (m.Msg == 0x0312)
            {
                if (m.WParam.ToInt32() >= firstKeyId)
                {
                    if (m.WParam.ToInt32() < firstKeyId + keyNumber)
                    {
                        // PerformClick sends the hotkey through contextMenuStrip1_ItemClicked, so
                        // a hotkey behaves exactly like choosing that tray item: it loads the
                        // fonts and applies them. Exceptions are swallowed, and base.WndProc still
                        // receives every message.
                        try
                        {
                            switch (m.WParam.ToInt32() - firstKeyId)
                            {
                                case 0:
                                    profile1CtxMenu.PerformClick();
                                    break;
                                case 1:
                                    profile2CtxMenu.PerformClick();
                                    break;
                                case 2:
                                    profile3CtxMenu.PerformClick();
                                    break;
                                case 3:
                                    profile4CtxMenu.PerformClick();
                                    break;
                                case 4:
                                    defaultCtxMenu.PerformClick();
                                    break;
                            }
                        }
                        catch { }
                    }
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// The order matters. Font sizes and the theme are set on the designer controls first, then
        /// generalInit builds the grid and loads data, which may apply the recent fonts straight
        /// away.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            fontSettings();
            setTheme();
            generalInit();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // args[0] is the program path, so only the first real argument is checked. Starting
            // with the autostart argument keeps the window hidden.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Count() > 1 && args[1] == autostartText)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }
            // The designer starts the form at Opacity 0 and out of the taskbar, so it is not seen
            // while Load runs. It is revealed here even when it stays hidden.
            this.Opacity = 1;
            this.ShowInTaskbar = true;

            // Registration needs this form's Handle, which exists by Shown. initOk is set last so
            // the resize and Apply guards only take effect after startup.
            addHotkey();

            initOk = true;
        }

        /// <summary>
        /// Rebuilds every row from scratch. It must run after initLayoutPanel has created the six
        /// row styles, because setVisbleRows overwrites those styles by index.
        /// </summary>
        private void makeFontPanel()
        {
            fontLayoutPanel.Controls.Clear();

            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                addFontPanelRow(currentRowCount);
            }
            // Theme colours and font sizes are applied after the rows exist, so the new labels and
            // link labels receive them as well.
            setVisbleRows();
            Theme.setAllControls(fontLayoutPanel);
            Theme.setFontSize(fontLayoutPanel);
        }

        /// <summary>
        /// Shares the panel height evenly between the visible rows. With the second caption hidden,
        /// row 3 gets an absolute height of 0 and each of the other five gets 100 / 5 = 20 percent.
        /// With it shown, all six get about 16.7 percent.
        /// </summary>
        private void setVisbleRows()
        {
            int visibleRowCount = rowCount;
            if (!savedSettings.secondCaption)
            {
                visibleRowCount--;
            }
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                // Row 3 holds the small caption font (lfSMCaptionFont in reloadAllData). It is the
                // only row the secondCaption setting can hide.
                if (!savedSettings.secondCaption && currentRowCount == 3)
                {
                    fontLayoutPanel.RowStyles[currentRowCount] = new RowStyle(SizeType.Absolute, 0);
                }
                else
                {
                    fontLayoutPanel.RowStyles[currentRowCount] =
                        new RowStyle(SizeType.Percent, 100f / visibleRowCount);
                }
            }
        }

        /// <summary>
        /// Reads the fonts the system currently uses into the grid. This is what the Reload item
        /// does, and generalInit falls back to it when the recent fonts are not applied.
        /// </summary>
        private void reloadAllData()
        {
            NONCLIENTMETRICS ncm = ClassFontChange.getNONCLIENTMETRICS();
            ICONMETRICS im = ClassFontChange.getICONMETRICS();

            // This index-to-metric order is the grid's fixed row order. loadDefaultProfile and
            // contextMenuStrip1_Opened rely on the same order, so all three must change together.
            panelStructArray[0].Logfont = ncm.lfCaptionFont;
            panelStructArray[1].Logfont = ncm.lfMenuFont;
            panelStructArray[2].Logfont = ncm.lfMessageFont;
            panelStructArray[3].Logfont = ncm.lfSMCaptionFont;
            panelStructArray[4].Logfont = im.lfFont;
            panelStructArray[5].Logfont = ncm.lfStatusFont;

            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                // PanelStruct is a value type, so this line takes a copy. The write-back at the
                // end of the loop body is what actually stores the new Font in the array.
                PanelStruct panelStruct = panelStructArray[currentRowCount];
                try
                {
                    // A LOGFONT that GDI+ cannot turn into a Font leaves the row showing
                    // ClassFontChange.defaultFont. The row's Logfont still holds the system value.
                    panelStruct.Font = Font.FromLogFont(panelStruct.Logfont);
                }
                catch
                {
                    panelStruct.Font = ClassFontChange.defaultFont;
                }
                panelStructArray[currentRowCount] = panelStruct;
            }
            // Sizes are clamped before showAllData(true) records these names as the baseline, so a
            // clamped system font does not show as changed. Afterwards the Reload item is marked
            // as the grid's source.
            normalizeFonts();
            showAllData();
            editableProfile = ProfileEnum.Refresh;
        }

        /// <summary>
        /// Forces every row into the 7 to 32 point range. Rows already in range are left untouched,
        /// and a row that fails is skipped silently.
        /// </summary>
        private void normalizeFonts()
        {
            try
            {
                int minimumSize = 7;
                int maximumSize = 32;

                for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
                {
                    try
                    {
                        Font font = panelStructArray[currentRowCount].Font;
                        // The size is rounded before the check. For example, 36.4 points rounds to
                        // 36 and is clamped to 32, and 6.2 points rounds to 6 and becomes 7.
                        int size = (int)Math.Round(font.SizeInPoints);
                        if (size < minimumSize || size > maximumSize)
                        {
                            if (size < minimumSize)
                            {
                                size = minimumSize;
                            }
                            else if (size > maximumSize)
                            {
                                size = maximumSize;
                            }
                            Font newFont = new Font(font.Name, size, font.Style);
                            // When a family is not installed, the Font constructor falls back to
                            // another family, so the names no longer match. In that case the row
                            // uses the default font's family at the clamped size.
                            if (newFont.Name != font.Name)
                            {
                                newFont = new Font(ClassFontChange.defaultFont.Name, size, font.Style);
                            }
                            // The row gets a fresh LOGFONT object filled from the new font,
                            // instead of overwriting the one it held before.
                            LOGFONT logFont = new LOGFONT();
                            newFont.ToLogFont(logFont);
                            panelStructArray[currentRowCount].Font = newFont;
                            panelStructArray[currentRowCount].Logfont = logFont;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        enum ItemNameEnum
        {
            Registry,
            Windows,
            Calvodex,
            WindowsRegistry,
            CalvodexRegistry,
        }

        /// <summary>
        /// Sets the caption text of every row according to the Item Name choice, then lines up all
        /// the font-name links in one column just right of the widest caption.
        /// </summary>
        private void refreshFontNames()
        {
            try
            {
                int maxWidth = 0;

                for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
                {
                    try
                    {
                        string newName = "";
                        // The saved int is cast to ItemNameEnum. A value matching no case leaves
                        // newName empty, so that row's caption goes blank.
                        switch ((ItemNameEnum)savedSettings.itemNameInt)
                        {
                            case ItemNameEnum.Registry:
                                newName = ClassFontChange.keyFontNames[currentRowCount].Replace("Font", " Font");
                                break;
                            case ItemNameEnum.Windows:
                                newName = ClassFontChange.windowsNames[currentRowCount];
                                break;
                            case ItemNameEnum.Calvodex:
                                newName = LangClass.getTextFromDict(ClassFontChange.calvodexNames[currentRowCount]);
                                break;
                            case ItemNameEnum.WindowsRegistry:
                                // Combined styles add the registry key name in brackets with the
                                // word "Font" removed, for example "Windows name [Key]".
                                newName = ClassFontChange.windowsNames[currentRowCount] + " [" + 
                                          ClassFontChange.keyFontNames[currentRowCount].Replace("Font", "") +
                                          "]";
                                break;
                            case ItemNameEnum.CalvodexRegistry:
                                newName = LangClass.getTextFromDict(ClassFontChange.calvodexNames[currentRowCount]) + " [" +
                                          ClassFontChange.keyFontNames[currentRowCount].Replace("Font", "") +
                                          "]";
                                break;
                        }
                        panelStructArray[currentRowCount].Label.Text = newName;
                        // Widths are measured after the new text is set, because the labels are
                        // AutoSize.
                        if (panelStructArray[currentRowCount].Label.Width > maxWidth)
                        {
                            maxWidth = panelStructArray[currentRowCount].Label.Width;
                        }
                    }
                    catch { }
                }
                // Second pass: each link starts at its label's X plus the widest caption plus a
                // 20-pixel gap. For example, labels at X 40 with the widest one 120 pixels wide
                // put every link at X 180.
                for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
                {
                    try
                    {
                        PanelStruct panelStruct = panelStructArray[currentRowCount];
                        panelStruct.LinkLabel.Location =
                            new Point(panelStruct.Label.Location.X + maxWidth + 20, 0);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes each row's font name into its link. When refreshOriginal is true, these names
        /// also become the new baseline that changedEditableProfile and the red markers compare
        /// against. Edits pass false so the baseline is kept.
        /// </summary>
        private void showAllData(bool refreshOriginal = true)
        {
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                string currentFontName = ClassFontChange.getFontFullName(panelStructArray[currentRowCount].Font);
                panelStructArray[currentRowCount].LinkLabel.Text = currentFontName;
                if (refreshOriginal)
                {
                    panelStructArray[currentRowCount].originalFontNames = currentFontName;
                }
            }

            // A row whose shown name differs from its baseline gets a red bar and a tooltip giving
            // the original name. A matching row gets the form's back colour and loses its tooltip.
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                if (panelStructArray[currentRowCount].LinkLabel.Text !=
                    panelStructArray[currentRowCount].originalFontNames)
                {
                    panelStructArray[currentRowCount].PictureBox.BackColor = Color.Red;
                    string toolTipText = LangClass.getTextFromDict("Original") + Environment.NewLine +
                                   panelStructArray[currentRowCount].originalFontNames;
                    toolTip1.SetToolTip(panelStructArray[currentRowCount].PictureBox,
                        toolTipText);
                    toolTip1.SetToolTip(panelStructArray[currentRowCount].Label,
                        toolTipText);
                }
                else
                {
                    panelStructArray[currentRowCount].PictureBox.BackColor = this.BackColor;
                    toolTip1.SetToolTip(panelStructArray[currentRowCount].PictureBox,
                        null);
                    toolTip1.SetToolTip(panelStructArray[currentRowCount].Label,
                       null);

                }
            }
            // Called last because the Increase and Decrease limits depend on the sizes just shown.
            enableIncreaseDecreaseMenus();
        }

        /// <summary>
        /// Builds one row panel. The row index is stored in the Tag of the bar, the label and the
        /// link, and the click and context-menu handlers read it back to find the row's
        /// PanelStruct.
        /// </summary>
        private void addFontPanelRow(int currentRowCount)
        {
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            fontLayoutPanel.Controls.Add(panel, 0, currentRowCount);

            PictureBox pic = new PictureBox();
            pic.Size = new Size(6, 20);
            pic.Location = new Point(20, 2);
            pic.Tag = currentRowCount;
            panel.Controls.Add(pic);

            Label lbl = new Label();
            // The label and the link share the single-row edit menu. The panel itself uses the
            // all-rows menu, which initLayoutPanel sets.
            lbl.ContextMenuStrip = ctxEditMenuStrip;
            lbl.Text = ClassFontChange.windowsNames[currentRowCount] + ":";
            lbl.AutoSize = true;
            lbl.Location = new Point(40, 0);
            lbl.Tag = currentRowCount;
            panel.Controls.Add(lbl);

            LinkLabel ll = new LinkLabel();
            ll.ContextMenuStrip = ctxEditMenuStrip;
            ll.LinkBehavior = LinkBehavior.HoverUnderline;
            ll.Click += LinkLabel_Click;
            ll.AutoSize = true;
            // This is only a provisional position next to the label. refreshFontNames later moves
            // every link into one aligned column.
            ll.Location = new Point(lbl.Location.X + lbl.Width + 2, 0);
            ll.Tag = currentRowCount;
            panel.Controls.Add(ll);

            // All six fields are assigned before the struct is stored, which C# requires for a
            // local struct that is not created with new.
            PanelStruct panelStruct;

            panelStruct.Label = lbl;
            panelStruct.LinkLabel = ll;
            panelStruct.PictureBox = pic;
            panelStruct.Logfont = new LOGFONT();
            panelStruct.Font = null;

            panelStruct.originalFontNames = "";

            panelStructArray[currentRowCount] = panelStruct;
        }

        /// <summary>
        /// Opens FormFontDialog on the row's font. The chosen font comes back in the dialog's Tag,
        /// and any Tag that is null or not a Font cancels the edit.
        /// </summary>
        private void LinkLabel_Click(object sender, EventArgs e)
        {
            try
            {
                int currentRowCount = (int)((LinkLabel)sender).Tag;
                FormFontDialog fd = new FormFontDialog(panelStructArray[currentRowCount].Font);
                fd.StartPosition = FormStartPosition.CenterParent;
                fd.ShowDialog(this);
                if (fd.DialogResult == DialogResult.OK)
                {
                    if (fd.Tag == null)
                    {
                        return;
                    }
                    if (!(fd.Tag is Font))
                    {
                        return;
                    }
                    panelStructArray[currentRowCount].Font = fd.Tag as Font;

                    // Overwrites the row's existing LOGFONT object in place, so Font and Logfont
                    // stay in step.
                    panelStructArray[currentRowCount].Font.ToLogFont(panelStructArray[currentRowCount].Logfont);
                    // Passing false keeps the baseline, so the edited row turns red. Apply is
                    // enabled so the change can be sent to the system.
                    showAllData(false);
                    applyMenu.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Runs once from Load. It wires form events, sets up the menus and status strip, reads the
        /// licence state, backs up the registry fonts, builds the grid, and finally either applies
        /// the recent fonts or loads the current system fonts.
        /// </summary>
        private void generalInit()
        {
            this.Text = Application.ProductName;
            this.Icon = Resources.iconmulti;

            FormClosing += Form1_FormClosing;
            this.Disposed += Form1_Disposed;

            // The saved size is applied first and then limited by MinimumSize and MaximumSize, so
            // a stored size outside 450x300 to 800x500 is brought back into range.
            this.Size = savedSettings.formSize;
            this.MinimumSize = new Size(450, 300);
            this.MaximumSize = new Size(800, 500);
            this.MaximizeBox = false;

            // Pressing Escape triggers CancelButton, which hides the window through
            // BtnCancel_Click instead of closing it.
            this.CancelButton = btnCancel;
            btnCancel.Click += BtnCancel_Click;

            statusStrip1.MaximumSize = new Size(0, 28);
            
            notifyIcon1.Icon = Resources.iconmulti;
            notifyIcon1.Text = Application.ProductName;

            lbInfo.Text = "";
            lbInfo.Spring = true;
            lbInfo.TextAlign = ContentAlignment.MiddleCenter;
            lbInfo.Margin = new Padding(5, 3, 0, 2);
            lbActivate.ImageAlign = ContentAlignment.MiddleLeft;
            lbActivate.TextImageRelation = TextImageRelation.ImageBeforeText;
            lbActivate.Margin = lbInfo.Margin;

            applyMenu.Enabled = false;

            toolTip1.OwnerDraw = true;

            // Tags have to be in place before any handler or menu-opening event reads them,
            // because many handlers cast Tag without checking.
            setTags();

            foreach (ToolStripItem item in statusStrip1.Items)
            {
                if (item is ToolStripDropDownButton)
                {
                    item.MouseEnter += imageButton_MouseEnter;
                    item.MouseLeave += imageButton_MouseLeave;
                }
            }
            languagesMenu.MouseEnter += imageButton_MouseEnter;
            languagesMenu.MouseLeave += imageButton_MouseLeave;
            aboutMenu.MouseEnter += imageButton_MouseEnter;
            aboutMenu.MouseLeave += imageButton_MouseLeave;

            lbActivate.IsLink = true;
            lbActivate.LinkBehavior = LinkBehavior.HoverUnderline;

            // Gives each height submenu one item so that it has a drop-down to open. The
            // DropDownOpening handlers then pass the submenu to
            // ClassFontChange.buldHeightSettingsMenu.
            menuMinimumMenu.DropDownItems.Add(new ToolStripMenuItem() { Text = "Empty" });
            titleMinimumMenu.DropDownItems.Add(new ToolStripMenuItem() { Text = "Empty" });

            // The array must exist before makeFontPanel, applyRecentProfile or reloadAllData
            // writes into it.
            panelStructArray = new PanelStruct[rowCount];
            menuStrip1.CanOverflow = true;

            menuStrip1.MouseMove += MenuStrip1_MouseMove;
            loadMenu.MouseMove += MenuStrip1_MouseMove;
            // A click on the menu strip uses the same handler as mouse movement, so the activation
            // hint also updates on click.
            menuStrip1.MouseClick += MenuStrip1_MouseMove;
            menuStrip1.MouseLeave += MenuStrip1_MouseLeave;

            languagesMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            languagesMenu.Alignment = ToolStripItemAlignment.Right;
            languagesMenu.Overflow = ToolStripItemOverflow.AsNeeded;
            languagesMenu.Image = Resources.en;

            aboutMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            aboutMenu.Alignment = ToolStripItemAlignment.Right;

            // Language setup runs before showActivateInfo, because that method builds its label
            // text through LangClass.
            langInit();

            ClassKey.checkActivated();
            showActivateInfo();
            // The registry backup is taken before getDefaultFont and loadDefaultProfile read the
            // backed-up LOGFONTs.
            ClassFontChange.backupRegistry();

            getDefaultFont();

            // Order: default profiles are ensured, row styles are created, rows are built, and
            // captions are set. Only then can profile items be enabled and data loaded into the
            // rows.
            buildDefaultProfiles();
            initLayoutPanel();
            makeFontPanel();

            refreshFontNames();
            enableProfileItems();

            // applyRecentProfile returns true only when it loaded and applied the recent fonts.
            // Otherwise the grid shows the fonts the system currently uses.
            if (!applyRecentProfile())
            {
                reloadAllData();
            }
        }

        /// <summary>
        /// Puts the activation signal back to red and clears the hint. It does nothing when
        /// activated, when the activation label is hidden, or while Apply is enabled.
        /// </summary>
        private void MenuStrip1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (ClassKey.activated)
                {
                    return;
                }
                if (!lbActivate.Visible)
                {
                    return;
                }
                if (applyMenu.Enabled)
                {
                    return;
                }
                lbActivate.Image = Resources.redsignal;
                lbInfo.Text = "";
            }
            catch { }
        }

        /// <summary>
        /// With the same guards as MenuStrip1_MouseLeave, hovering near Apply turns the signal
        /// green and shows the NotActivated text.
        /// </summary>
        private void MenuStrip1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (ClassKey.activated)
                {
                    return;
                }
                if (!lbActivate.Visible)
                {
                    return;
                }
                if(applyMenu.Enabled)
                {
                    return;
                }
                // The Apply item's content rectangle is grown by 8 pixels on each side and tested
                // against the cursor converted to client coordinates.
                Rectangle applyButtonRect = applyMenu.ContentRectangle;
                applyButtonRect.Inflate(8, 8);
                Point mousePos = this.PointToClient(Cursor.Position);
                if (applyButtonRect.Contains(mousePos))
                {
                    lbActivate.Image = Resources.greensignal;
                    lbInfo.Text = LangClass.getTextFromDict("NotActivated");
                }
                else
                {
                    lbActivate.Image = Resources.redsignal;
                    lbInfo.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Takes the second backed-up LOGFONT, which is the menu row in the grid order, as the
        /// fallback font. If that fails, ClassFontChange.defaultFont keeps whatever value it
        /// already had.
        /// </summary>
        private void getDefaultFont()
        {
            try
            {
                List<LOGFONT> logfonts = ClassFontChange.getBackupLogfonts();
                ClassFontChange.defaultFont = Font.FromLogFont(logfonts[1]);
            }
            catch { }
        }

        private void imageButton_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                lbInfo.Text = "";
            }
            catch { }
        }

        /// <summary>
        /// Shows a short description in the status strip for the image-only buttons and for the
        /// Languages and About menu items. Profile and Reload buttons reuse their menu item texts,
        /// so they are already translated.
        /// </summary>
        private void imageButton_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (sender is ToolStripMenuItem)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)sender;
                    if (item == languagesMenu)
                    {
                        lbInfo.Text = LangClass.getTextFromDict("Language");
                    }
                    else if (item == aboutMenu)
                    {
                        lbInfo.Text = LangClass.getTextFromDict("About");
                    }
                    return;
                }
                if (!(sender is ToolStripDropDownButton))
                {
                    return;
                }
                ToolStripDropDownButton dropDownButton = (ToolStripDropDownButton)sender;
                if (dropDownButton == toolStripTheme)
                {
                    lbInfo.Text = LangClass.getTextFromDict("Theme");
                }
                else if (dropDownButton == toolStripTop)
                {
                    lbInfo.Text = LangClass.getTextFromDict("Top");
                }
                else if (dropDownButton == toolStripProfile1)
                {
                    lbInfo.Text = profile1LoadMenu.Text;
                }
                else if (dropDownButton == toolStripProfile2)
                {
                    lbInfo.Text = profile2LoadMenu.Text;
                }
                else if (dropDownButton == toolStripProfile3)
                {
                    lbInfo.Text = profile3LoadMenu.Text;
                }
                else if (dropDownButton == toolStripProfile4)
                {
                    lbInfo.Text = profile4LoadMenu.Text;
                }
                else if (dropDownButton == toolStripRefresh)
                {
                    lbInfo.Text = refreshMenu.Text;
                }
                else if (dropDownButton == toolStripIncrease)
                {
                    lbInfo.Text = LangClass.getTextFromDict("All") + menuTextSeparator + LangClass.getTextFromDict("Increase");
                }
                else if (dropDownButton == toolStripDecrease)
                {
                    lbInfo.Text = LangClass.getTextFromDict("All") + menuTextSeparator + LangClass.getTextFromDict("Decrease");
                }
                else if (dropDownButton == toolStripBold)
                {
                    lbInfo.Text = LangClass.getTextFromDict("All") + menuTextSeparator + LangClass.getTextFromDict("BoldNormal");
                }
            }
            catch { }
        }

        /// <summary>
        /// These menu item names are added to LangClass.ignoredItems. The language items get their
        /// text in languagesMenu_DropDownOpening, and the save items copy theirs from the load
        /// items in saveMenu_DropDownOpening.
        /// </summary>
        private void langInit()
        {
            LangClass.ignoredItems.Add(englishMenu.Name);
            LangClass.ignoredItems.Add(hungarianMenu.Name);
            LangClass.ignoredItems.Add(customMenu.Name);

            LangClass.ignoredItems.Add(brazilianPortugueseMenu.Name);
            LangClass.ignoredItems.Add(koreanMenu.Name);
            LangClass.ignoredItems.Add(spanishMenu.Name);
            LangClass.ignoredItems.Add(frenchMenu.Name);
            LangClass.ignoredItems.Add(polishMenu.Name);
            LangClass.ignoredItems.Add(simplifiedChineseMenu.Name);
            LangClass.ignoredItems.Add(germanMenu.Name);
            LangClass.ignoredItems.Add(traditionalChineseMenu.Name);
            LangClass.ignoredItems.Add(czechMenu.Name);
            LangClass.ignoredItems.Add(russianMenu.Name);
            LangClass.ignoredItems.Add(dutchMenu.Name);
            LangClass.ignoredItems.Add(italianMenu.Name);
            LangClass.ignoredItems.Add(persianMenu.Name);
            LangClass.ignoredItems.Add(turkishMenu.Name);
            LangClass.ignoredItems.Add(arabicMenu.Name);
            LangClass.ignoredItems.Add(romanianMenu.Name);
            LangClass.ignoredItems.Add(japaneseMenu.Name);


            LangClass.ignoredItems.Add(profile1SaveMenu.Name);
            LangClass.ignoredItems.Add(profile2SaveMenu.Name);
            LangClass.ignoredItems.Add(profile3SaveMenu.Name);
            LangClass.ignoredItems.Add(profile4SaveMenu.Name);

            LangClass.ignoredItems.Add(f1F6Menu.Name);
            LangClass.ignoredItems.Add(normal16Menu.Name);
            LangClass.ignoredItems.Add(num1Num6Menu.Name);

            LangClass.ignoredItems.Add(altControlMenu.Name);
            LangClass.ignoredItems.Add(shiftAltMenu.Name);
            LangClass.ignoredItems.Add(shiftControlMenu.Name);
            LangClass.ignoredItems.Add(altControlShiftMenu.Name);

            addIgnoredItems();
            LangClass.langMenuInit(languagesMenu);
            // A current language of 0 skips the language pass, so the designer texts stay as they
            // are.
            if (savedSettings.currentLanguage != 0)
            {
                LangClass.languageChangedInit();
                LangClass.currentLanguageOut(this);
            }
        }

        private void addIgnoredItems()
        {
        }

        /// <summary>
        /// Tray profile items carry plain ints 1 to 4, which contextMenuStrip1_ItemClicked unboxes
        /// with (int). Load and save items carry ProfileEnum values, which
        /// saveMenu_DropDownItemClicked and markEditableProfile cast. A Tag of the wrong type makes
        /// those casts throw.
        /// </summary>
        private void setTags()
        {
            profile1CtxMenu.Tag = 1;
            profile2CtxMenu.Tag = 2;
            profile3CtxMenu.Tag = 3;
            profile4CtxMenu.Tag = 4;

            enableRecalcMenu.Tag = RecalcEnum.Enable;
            onlyExitMenu.Tag = RecalcEnum.OnlyExit;
            disableRecalcMenu.Tag = RecalcEnum.Disable;

            profile1LoadMenu.Tag = ProfileEnum.Profile1;
            profile2LoadMenu.Tag = ProfileEnum.Profile2;
            profile3LoadMenu.Tag = ProfileEnum.Profile3;
            profile4LoadMenu.Tag = ProfileEnum.Profile4;
            defaultMenu.Tag = ProfileEnum.Default;
            refreshMenu.Tag = ProfileEnum.Refresh;

            profile1SaveMenu.Tag = ProfileEnum.Profile1;
            profile2SaveMenu.Tag = ProfileEnum.Profile2;
            profile3SaveMenu.Tag = ProfileEnum.Profile3;
            profile4SaveMenu.Tag = ProfileEnum.Profile4;

            titleMinimumMenu.Tag = HeightTypeEnum.Title;
            menuMinimumMenu.Tag = HeightTypeEnum.Menu;

            registryMenu.Tag = ItemNameEnum.Registry;
            windowsMenu.Tag = ItemNameEnum.Windows;
            calvodexMenu.Tag = ItemNameEnum.Calvodex;
            windowsRegistryMenu.Tag = ItemNameEnum.WindowsRegistry;
            calvodexRegistryMenu.Tag = ItemNameEnum.CalvodexRegistry;

            f1F6Menu.Tag = hotkeyKeyEnum.F1F6;
            normal16Menu.Tag = hotkeyKeyEnum.Normal16;
            num1Num6Menu.Tag = hotkeyKeyEnum.Num16;

            altControlMenu.Tag = hotkeyModEnum.AltControl;
            shiftAltMenu.Tag = hotkeyModEnum.ShiftAlt;
            shiftControlMenu.Tag = hotkeyModEnum.ShiftControl;
            altControlShiftMenu.Tag = hotkeyModEnum.AltControlShift;
        }

        /// <summary>
        /// The window is only hidden here. Closing runs through Form1_FormClosing.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Keeps savedSettings.profiles at exactly 4 × 6 = 24 strings, because loadProfile and
        /// saveProfile index it directly. Any other count clears the list and fills it with four
        /// template fonts, each repeated for all six rows.
        /// </summary>
        private void buildDefaultProfiles()
        {
            if (savedSettings.profiles.Count == 4 * rowCount)
            {
                return;
            }
            savedSettings.profiles.Clear();

            // One template per slot: slot 1 gets the first font, slot 4 the last. Slot k, row r is
            // stored at index k × 6 + r; for example slot 3, row 2 is index 2 × 6 + 2 = 14.
            Font[] fonts = { new Font("Segoe UI", 11, FontStyle.Regular),
                             new Font("Segoe UI", 12, FontStyle.Bold),
                             new Font("Arial",    11, FontStyle.Regular),
                             new Font("Arial",    12, FontStyle.Bold )};

            for (int createProfile = 0; createProfile < 4; createProfile++)
            {
                for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
                {
                    savedSettings.profiles.Add(fontToProfile(fonts[createProfile]));
                }
            }
            savedSettings.Save();
        }

        /// <summary>
        /// Builds the stored form of a font as "Name - size - flag". For example, Segoe UI at 11
        /// points, regular, becomes "Segoe UI - 11 - 0". The flag is 1 only when the style is
        /// exactly Bold, so Bold plus Italic is stored as 0.
        /// </summary>
        private string fontToProfile(Font font)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(font.Name);
                sb.Append(menuTextSeparator);
                sb.Append((int)Math.Round(font.SizeInPoints));
                sb.Append(menuTextSeparator);
                sb.Append(font.Style == FontStyle.Bold ? "1" : "0");

                return sb.ToString();
            }
            catch
            {
                // Fallback text used when reading the font fails. It has the same three-part
                // layout that profileToFont parses.
                return "Segoe UI - 12 - 1";
            }
        }

        /// <summary>
        /// Reverses fontToProfile. The size is clamped to 7 to 32 and any flag other than "0" means
        /// bold. For example, "Arial - 40 - 1" gives Arial 32 bold. Any parse failure, such as a
        /// missing part, returns ClassFontChange.defaultFont.
        /// </summary>
        private Font profileToFont(string profileText)
        {
            Font font = ClassFontChange.defaultFont;
            try
            {
                // The text is split on " - ", the same separator fontToProfile writes. Parts 0, 1
                // and 2 are the name, the size and the bold flag.
                string[] fontStrings = profileText.Split(new string[] { menuTextSeparator }, StringSplitOptions.None);
                string fontName = fontStrings[0];
                int fontSize = Convert.ToInt32(fontStrings[1]);

                if (fontSize < 7)
                {
                    fontSize = 7;
                }
                else if (fontSize > 32)
                {
                    fontSize = 32;
                }

                FontStyle fontStyle = FontStyle.Regular;
                if (fontStrings[2] != "0")
                {
                    fontStyle = FontStyle.Bold;
                }

                font = new Font(fontName, fontSize, fontStyle);
                // A family that is not installed is replaced by the constructor, which the name
                // comparison detects. In that case the default font's family is used with the
                // parsed size and style.
                if (font.Name != fontName)
                {
                    font = new Font(ClassFontChange.defaultFont.Name, fontSize, fontStyle);
                }
            }
            catch
            {
                font = ClassFontChange.defaultFont;
            }

            return font;
        }

        /// <summary>
        /// When activated and not set to restore fonts on exit, this only sets
        /// ClassFontChange.closeDone and lets the close continue. Otherwise the window is hidden,
        /// the tray icon is removed, and ClassFontChange.thisCloseEvent runs.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClassKey.activated && !savedSettings.restoreFontsExit)
            {
                ClassFontChange.closeDone = true;
                return;
            }
            this.Hide();
            notifyIcon1.Dispose();
            ClassFontChange.thisCloseEvent();
        }

        /// <summary>
        /// ClassFontChange.thisCloseEvent is also called on disposal, so it runs even when the form
        /// goes away without passing through FormClosing.
        /// </summary>
        private void Form1_Disposed(object sender, EventArgs e)
        {
            ClassFontChange.thisCloseEvent();
        }

        /// <summary>
        /// Replaces the designer's two column styles and two row styles with one column and six
        /// rows. setVisbleRows later overwrites these row styles by index, so there must be
        /// rowCount of them.
        /// </summary>
        private void initLayoutPanel()
        {
            fontLayoutPanel.ColumnStyles.Clear();
            fontLayoutPanel.RowStyles.Clear();
            fontLayoutPanel.Padding = new Padding(10);
            fontLayoutPanel.ContextMenuStrip = ctxEditAllMenuStrip;

            fontLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                fontLayoutPanel.RowStyles.Add(new RowStyle());
            }
        }

        /// <summary>
        /// Applies Theme font sizing to the form and to each menu and status strip. It runs before
        /// setTheme in Form1_Load.
        /// </summary>
        private void fontSettings()
        {
            Theme.setFontSize(this);
            menuStrip1.Font = Theme.getFont(menuStrip1);
            contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);
            ctxEditMenuStrip.Font = Theme.getFont(ctxEditMenuStrip);
            ctxEditAllMenuStrip.Font = Theme.getFont(ctxEditAllMenuStrip);
            statusStrip1.Font = Theme.getFont(statusStrip1);
        }

        /// <summary>
        /// Applies theme colours and picks the light or dark image set for the status buttons, the
        /// tooltip colours and the About icon. It is called again from toolStripTheme_Click.
        /// </summary>
        private void setTheme()
        {
            Theme.setForm(this);

            Theme.setMenuTheme(menuStrip1);
            Theme.setMenuTheme(contextMenuStrip1);
            Theme.setMenuTheme(ctxEditMenuStrip);
            Theme.setMenuTheme(ctxEditAllMenuStrip);
            Theme.setMenuTheme(statusStrip1);

            lbActivate.LinkColor = this.ForeColor;
            lbActivate.VisitedLinkColor = this.ForeColor;
            lbActivate.ActiveLinkColor = this.ForeColor;

            // The Top icon is chosen before the dark branch, so in the dark theme replaceColors
            // also recolours it.
            setTopIcon();

            if (savedSettings.darkTheme)
            {
                tooltipTextColor = new SolidBrush(this.ForeColor);
                toolTip1.BackColor = Color.FromArgb(60, 20, 20);
                toolStripTheme.Image = Resources.darklightdark;
                toolStripProfile1.Image = Resources.number1dark;
                toolStripProfile2.Image = Resources.number2dark;
                toolStripProfile3.Image = Resources.number3dark;
                toolStripProfile4.Image = Resources.number4dark;
                toolStripIncrease.Image = Resources.incblack;
                toolStripDecrease.Image = Resources.decblack;
                toolStripRefresh.Image = Resources.refreshdark;
                toolStripBold.Image = Resources.bolddark;

                aboutMenu.Image = ClassMyImages.ChangeToColor(Resources.about, this.ForeColor);
                // Runs after the dark images are assigned, and recolours every status-strip
                // drop-down button to the form's fore colour.
                replaceColors();
            }
            else
            {
                tooltipTextColor = Brushes.Black;
                toolTip1.BackColor = Color.LightYellow;
                toolStripTheme.Image = Resources.darklight;
                toolStripProfile1.Image = Resources.number1;
                toolStripProfile2.Image = Resources.number2;
                toolStripProfile3.Image = Resources.number3;
                toolStripProfile4.Image = Resources.number4;
                toolStripIncrease.Image = Resources.incwhite;
                toolStripDecrease.Image = Resources.decwhite;
                toolStripRefresh.Image = Resources.refresh;
                toolStripBold.Image = Resources.bold;

                aboutMenu.Image = Resources.about;
            }
        }

        /// <summary>
        /// Recolours each drop-down button image in the status strip to the fore colour. A button
        /// that fails is skipped and keeps its image.
        /// </summary>
        private void replaceColors()
        {
            foreach (object item in statusStrip1.Items)
            {
                try
                {
                    if (!(item is ToolStripDropDownButton))
                    {
                        continue;
                    }
                    ToolStripDropDownButton dropDownButton = item as ToolStripDropDownButton;
                    // A new Bitmap copy of the current image is passed to
                    // ClassMyImages.ChangeToColor.
                    dropDownButton.Image = ClassMyImages.ChangeToColor(
                        new Bitmap(dropDownButton.Image),
                        this.ForeColor);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// All profile buttons and load items are enabled or disabled together, according to
        /// whether ClassFontChange.checkAllProfileItems accepts all 24 stored strings. Tray profile
        /// items also need activation, and the tray Default item needs only activation.
        /// </summary>
        private void enableProfileItems()
        {
            try
            {
                profile1LoadMenu.Enabled = ClassFontChange.checkAllProfileItems(
                    savedSettings.profiles.Cast<string>().ToArray());

                profile2LoadMenu.Enabled = profile1LoadMenu.Enabled;
                profile3LoadMenu.Enabled = profile1LoadMenu.Enabled;
                profile4LoadMenu.Enabled = profile1LoadMenu.Enabled;
                toolStripProfile1.Enabled = profile1LoadMenu.Enabled;
                toolStripProfile2.Enabled = profile1LoadMenu.Enabled;
                toolStripProfile3.Enabled = profile1LoadMenu.Enabled;
                toolStripProfile4.Enabled = profile1LoadMenu.Enabled;

                profile1CtxMenu.Enabled = ClassKey.activated && profile1LoadMenu.Enabled;
                profile2CtxMenu.Enabled = profile1CtxMenu.Enabled;
                profile3CtxMenu.Enabled = profile1CtxMenu.Enabled;
                profile4CtxMenu.Enabled = profile1CtxMenu.Enabled;

                defaultCtxMenu.Enabled = ClassKey.activated;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the enabled state each time the Load menu opens, so changes made by import or
        /// by the About dialog show up.
        /// </summary>
        private void loadMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                enableProfileItems();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The drop-down is closed first, then the clicked item is matched to its action. Nothing
        /// in this handler applies the fonts; Apply is enabled instead.
        /// </summary>
        private void loadMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                loadMenu.HideDropDown();
                if (e.ClickedItem == refreshMenu)
                {
                    reloadAllData();
                }
                else if (e.ClickedItem == defaultMenu)
                {
                    loadDefaultProfile();
                }
                else if (e.ClickedItem == profile1LoadMenu)
                {
                    loadProfile(1);
                }
                else if (e.ClickedItem == profile2LoadMenu)
                {
                    loadProfile(2);
                }
                else if (e.ClickedItem == profile3LoadMenu)
                {
                    loadProfile(3);
                }
                else if (e.ClickedItem== profile4LoadMenu)
                {
                    loadProfile(4);
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Fills the grid from the registry backup taken at startup, in the same six-row order as
        /// reloadAllData. It also enables Apply and marks Default as the source.
        /// </summary>
        private void loadDefaultProfile()
        {
            List<LOGFONT> logfonts = ClassFontChange.getBackupLogfonts();

            panelStructArray[0].Logfont = logfonts[0];
            panelStructArray[1].Logfont = logfonts[1];
            panelStructArray[2].Logfont = logfonts[2];
            panelStructArray[3].Logfont = logfonts[3];
            panelStructArray[4].Logfont = logfonts[4];
            panelStructArray[5].Logfont = logfonts[5];

            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                try
                {
                    panelStructArray[currentRowCount].Font = Font.FromLogFont(panelStructArray[currentRowCount].Logfont);
                }
                catch
                {
                    panelStructArray[currentRowCount].Font = ClassFontChange.defaultFont;
                    // When a backup LOGFONT cannot become a Font, the row falls back to the
                    // default font and its LOGFONT is rewritten to match.
                    ClassFontChange.defaultFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                }
            }
            showAllData();
            applyMenu.Enabled = true;
            editableProfile = ProfileEnum.Default;
        }

        /// <summary>
        /// Loads slot 1 to 4 into the grid; any other number does nothing. editableProfile is set
        /// from the number before it is made zero-based. For example, loadProfile(2) reads profile
        /// entries 6 to 11.
        /// </summary>
        private void loadProfile(int number)
        {
            if (number < 1 || number > 4)
            {
                return;
            }
            editableProfile = (ProfileEnum)number;
            number -= 1;
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                panelStructArray[currentRowCount].Font =
                    profileToFont(savedSettings.profiles[number * rowCount + currentRowCount]);
                panelStructArray[currentRowCount].Font.ToLogFont(
                    panelStructArray[currentRowCount].Logfont);
            }
            showAllData();
            applyMenu.Enabled = true;
        }

        /// <summary>
        /// The item's Tag gives the slot. The grid is saved into that slot and then reloaded from
        /// it, which resets the baseline and editableProfile to the saved slot.
        /// </summary>
        private void saveMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                saveMenu.HideDropDown();
                int selectedNumber = (int)e.ClickedItem.Tag;
                saveProfile(selectedNumber);
                // Reloading passes the fonts through profileToFont, so the grid shows exactly what
                // was stored, including its 7 to 32 clamp.
                loadProfile(selectedNumber);
                enableProfileItems();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Overwrites the six strings of slot 1 to 4 in place. This needs the 24-entry list that
        /// buildDefaultProfiles guarantees.
        /// </summary>
        private void saveProfile(int number)
        {
            if (number < 1 || number > 4)
            {
                return;
            }
            number -= 1;
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                Font currentFont = panelStructArray[currentRowCount].Font;
                string fontString = fontToProfile(currentFont);
                savedSettings.profiles[number * rowCount + currentRowCount] = fontString;
            }
            savedSettings.Save();
        }

        private void applyMenu_Click(object sender, EventArgs e)
        {
            try
            {
                applyCurrentFonts();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Sends the grid's six LOGFONTs to the system. Without activation it only disables Apply
        /// and returns.
        /// </summary>
        private void applyCurrentFonts()
        {
            if (!ClassKey.activated)
            {
                applyMenu.Enabled = false;
                return;
            }

            // Runs before any font change, so processes that are not responding have been ended
            // before the new fonts go out.
            killNotResponding();

            List<LOGFONT> newLogfontList = new List<LOGFONT>();
            foreach (PanelStruct panelStruct in panelStructArray)
            {
                newLogfontList.Add(panelStruct.Logfont);
            }

            // In mode 0 the window rectangles are captured first and restored after the fonts
            // change, and ClassFontChange.applyLogfontList receives the backed-up sizes. In every
            // other mode null is passed instead.
            if (savedSettings.recalcMode == 0)
            {
                Dictionary<IntPtr, Rectangle> rectDict = 
                    ClassFontChange.buildRectDict();
                ClassFontChange.applyLogfontList(newLogfontList, ClassFontChange.getBackupSizes(true));
                ClassFontChange.applyRectDict(rectDict);
            }
            else
            {
                ClassFontChange.applyLogfontList(newLogfontList, null);
            }

            // Every successful apply also becomes the recent profile, which applyRecentProfile
            // reuses at startup.
            saveRecentProfile();

            applyMenu.Enabled = false;
        }
        /// <summary>
        /// Killing frozen applications
        /// </summary>
        private void killNotResponding()
        {
            // Snapshots all processes that report not responding, skips this process, and kills
            // the rest one at a time with a 100 ms pause between them. A failure on one process is
            // ignored and the next one is tried.
            try
            {
                List<int> notRespondingList = new List<int>();
                Process[] processes = Process.GetProcesses();
                foreach (Process process in processes)
                {
                    if (!process.Responding)
                    {
                        notRespondingList.Add(process.Id);
                    }
                }

                // The program's own process id is excluded, so the editor never kills itself.
                int thisProcess = Process.GetCurrentProcess().Id;

                foreach (int processId in notRespondingList)
                {
                    try
                    {
                        if (processId != thisProcess)
                        {
                            Process.GetProcessById(processId).Kill();
                            Thread.Sleep(100);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Passes straight to ClassFontChange.recalcSizesMenu. Any error is shown through
        /// FormMessage.
        /// </summary>
        private void recalcSizesMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassFontChange.recalcSizesMenu();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Handles tray menu clicks and, through PerformClick, the global hotkeys. Unlike the Load
        /// menu, choosing a profile or Default here applies the fonts immediately.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                contextMenuStrip1.Close();

                // Only profile items carry an int Tag, so a non-null Tag means a slot number from
                // 1 to 4.
                if (e.ClickedItem.Tag != null)
                {
                    int number = (int)e.ClickedItem.Tag;
                    loadProfile(number);
                    applyCurrentFonts();
                }

                else if (e.ClickedItem == defaultCtxMenu)
                {
                    loadDefaultProfile();
                    applyCurrentFonts();
                }

                else if (e.ClickedItem==exitCtxMenu)
                {
                    Close();
                }

                else if (e.ClickedItem==activateCtxMenu)
                {
                    this.Visible = true;
                    // Switching TopMost on and back off brings the window to the front without
                    // leaving it always on top.
                    TopMost = !TopMost;
                    TopMost = !TopMost;
                    WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// A left click toggles visibility. When the window is shown it is brought forward and
        /// restored from minimized.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    Visible = !Visible;
                    if (Visible)
                    {
                        TopMost = !TopMost;
                        TopMost = !TopMost;
                        WindowState = FormWindowState.Normal;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Ticks the item whose Tag, unboxed as an int, equals the saved recalcMode, and unticks
        /// the others.
        /// </summary>
        private void recalcModeMenu_DropDownOpening(object sender, EventArgs e)
        {
            for (int currentMenuItem = 0; currentMenuItem < recalcModeMenu.DropDownItems.Count; currentMenuItem++)
            {
                try
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)recalcModeMenu.DropDownItems[currentMenuItem];
                    item.Checked = (int)item.Tag == savedSettings.recalcMode;
                }
                catch { }
            }
        }

        /// <summary>
        /// Stores the clicked item's Tag as the new recalcMode, which applyCurrentFonts reads on
        /// the next apply.
        /// </summary>
        private void recalcModeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.recalcMode = (int)e.ClickedItem.Tag;
                savedSettings.Save();
            }
            catch { }
        }

        private void exportProfilesMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassFontChange.exportProfiles();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        private void importProfilesMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassFontChange.importProfiles();
                enableProfileItems();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Refreshes check marks and enabled states from settings each time the menu opens. The
        /// resize and height items need activation, and Start with Last Used Fonts can only be used
        /// while fonts are restored on exit.
        /// </summary>
        private void othersMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                exportProfilesMenu.Enabled = ClassFontChange.checkAllProfileItems(
                    savedSettings.profiles.Cast<string>().ToArray());

                restoreFontsOnExitMenu.Checked = savedSettings.restoreFontsExit;

                startWithRecentMenu.Enabled = savedSettings.restoreFontsExit;
                startWithRecentMenu.Checked = savedSettings.startWithRecent;
                minimizeToSystemTrayMenu.Checked = savedSettings.minimizeToSystemTray;

                recalcSizesMenu.Enabled = ClassKey.activated;
                scrollbarSizeMenu.Enabled = ClassKey.activated;
                menuMinimumMenu.Enabled = ClassKey.activated;
                titleMinimumMenu.Enabled = ClassKey.activated;
                autostartMenu.Checked = ClassAutostart.getAutostartInit();
            }
            catch { }
        }

        /// <summary>
        /// Replaces the recent profile with the six current grid fonts, in the profile string
        /// format.
        /// </summary>
        private void saveRecentProfile()
        {
            savedSettings.recentProfile.Clear();
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                Font currentFont = panelStructArray[currentRowCount].Font;
                string fontString = fontToProfile(currentFont);
                savedSettings.recentProfile.Add(fontString);
            }
            savedSettings.Save();
        }

        /// <summary>
        /// Applies the recent fonts at startup only when Start with Recent is on and exactly six
        /// entries are stored. Any exception returns false, and generalInit then loads the system
        /// fonts.
        /// </summary>
        private bool applyRecentProfile()
        {
            bool ret = savedSettings.startWithRecent;
            try
            {
                if (savedSettings.recentProfile.Count != rowCount )
                {
                    ret = false;
                }
                if (ret)
                {
                    for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
                    {
                        panelStructArray[currentRowCount].Font =
                            profileToFont(savedSettings.recentProfile[currentRowCount]);
                        panelStructArray[currentRowCount].Font.ToLogFont(
                            panelStructArray[currentRowCount].Logfont);
                    }

                    showAllData();
                    // Runs before initOk is set. Without activation it only disables Apply, and
                    // the recent fonts stay in the grid without reaching the system.
                    applyCurrentFonts();
                    editableProfile = ProfileEnum.Last;
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Only flips and saves the setting. It takes effect at the next start.
        /// </summary>
        private void startWithRecentMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.startWithRecent = !savedSettings.startWithRecent;
                savedSettings.Save();
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the tray menu just before it shows: enabled states, profile texts copied from
        /// the Load items, and hotkey hints.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                enableProfileItems();

                profile1CtxMenu.Text = profile1LoadMenu.Text;
                profile2CtxMenu.Text = profile2LoadMenu.Text;
                profile3CtxMenu.Text = profile3LoadMenu.Text;
                profile4CtxMenu.Text = profile4LoadMenu.Text;
                defaultCtxMenu.Text = defaultMenu.Text;
                exitCtxMenu.Text = LangClass.getTextFromDict("Exit");

                hotkeyCodesOut();

                // The Activate entry and its separator appear only when five or fewer days remain
                // on the key.
                bool showActivate =  ClassKey.keyStruct.remainingDays <=5; 

                activateCtxMenu.Visible = showActivate;
                toolStripSeparator12.Visible = showActivate;

                if (showActivate)
                {
                    activateCtxMenu.Text = lbActivate.Text;
                    activateCtxMenu.Image = (ClassKey.activated ? null : Resources.redsignal);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marks with a red background every profile whose six font names all match the fonts now
        /// in the system, and marks Default when the registry backup matches. All markers are
        /// cleared first, so nothing is left marked when the method returns early.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            try
            {
                profile1CtxMenu.BackgroundImage = null;
                profile2CtxMenu.BackgroundImage = null;
                profile3CtxMenu.BackgroundImage = null;
                profile4CtxMenu.BackgroundImage = null;
                defaultCtxMenu.BackgroundImage = null;

                // With no activation or no usable profiles, the markers stay cleared.
                if (!ClassKey.activated)
                {
                    return;
                }

                if (!profile1CtxMenu.Enabled)
                {
                    return;
                }

                ToolStripMenuItem[] menuItemArray = { profile1CtxMenu, profile2CtxMenu, profile3CtxMenu, profile4CtxMenu };

                // The six current system fonts are built once, in grid row order, and compared
                // against each profile. They are disposed at the end.
                Font[] nowInSystem = new Font[rowCount];
                NONCLIENTMETRICS ncm = ClassFontChange.getNONCLIENTMETRICS();
                ICONMETRICS im = ClassFontChange.getICONMETRICS();
                nowInSystem[0] = Font.FromLogFont(ncm.lfCaptionFont);
                nowInSystem[1] = Font.FromLogFont(ncm.lfMenuFont);
                nowInSystem[2] = Font.FromLogFont(ncm.lfMessageFont);
                nowInSystem[3] = Font.FromLogFont(ncm.lfSMCaptionFont);
                nowInSystem[4] = Font.FromLogFont(im.lfFont);
                nowInSystem[5] = Font.FromLogFont(ncm.lfStatusFont);

                bool ok = true;
                // The comparison stops at the first row that differs. A profile is marked only
                // when ok stays true for all six rows.
                for (int currentProfileNumber = 0; currentProfileNumber < 4; currentProfileNumber++)
                {
                    ok = true;
                    for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
                    {
                        // Each font made here is disposed once its name is read; profileToFont can
                        // hand back the shared default font, which stays.
                        Font profileFont = profileToFont(
                            savedSettings.profiles[currentProfileNumber * rowCount + currentRowCount]);
                        // The full name includes more than the family, so size and style
                        // differences also count as a mismatch.
                        string profileFontName = ClassFontChange.getFontFullName(profileFont);
                        if (profileFont != ClassFontChange.defaultFont)
                        {
                            profileFont.Dispose();
                        }
                        if (profileFontName !=
                            ClassFontChange.getFontFullName(nowInSystem[currentRowCount]))
                        {
                            ok = false;
                            break;
                        }
                    }
                    if (ok)
                    {
                        menuItemArray[currentProfileNumber].BackgroundImage =
                            ClassFontChange.menuBackImage(menuItemArray[currentProfileNumber], Color.Red);
                    }
                    else
                    {
                        menuItemArray[currentProfileNumber].BackgroundImage = null;
                    }
                }
                // The same test as for the profiles, run against the registry backup for the
                // Default item.
                List<LOGFONT> backupLogfonts = ClassFontChange.getBackupLogfonts();
                ok = true;
                for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
                {
                    Font backupFont = Font.FromLogFont(backupLogfonts[currentRowCount]);
                    string backupFontName = ClassFontChange.getFontFullName(backupFont);
                    backupFont.Dispose();
                    if (backupFontName != ClassFontChange.getFontFullName(nowInSystem[currentRowCount]))
                    {
                        ok = false;
                        break;
                    }
                }
                if (ok)
                {
                    defaultCtxMenu.BackgroundImage =
                        ClassFontChange.menuBackImage(defaultCtxMenu, Color.Red);
                }
                else
                {
                    defaultCtxMenu.BackgroundImage = null;
                }
                foreach (Font font in nowInSystem)
                {
                    font.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// The tooltip is drawn by this code, using the menu strip font and the theme brush, with
        /// the text inset 2 pixels.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            try
            {
                Font font = menuStrip1.Font;
                e.DrawBackground();
                e.DrawBorder();
                e.Graphics.DrawString(e.ToolTipText, font, tooltipTextColor,
                    new PointF(2, 2));
            }
            catch { }
        }

        /// <summary>
        /// The tooltip is sized to match the custom drawing: the text measured in the menu strip
        /// font, plus 10 pixels of width and 15 of height.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            try
            {
                Size size = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), menuStrip1.Font);
                e.ToolTipSize = new Size(size.Width + 10, size.Height + 15);
            }
            catch { }
        }

        /// <summary>
        /// Save items are in the ignored list, so they take their visible names from the Load
        /// items, which carry the translated profile names.
        /// </summary>
        private void saveMenu_DropDownOpening(object sender, EventArgs e)
        {
            profile1SaveMenu.Text = profile1LoadMenu.Text;
            profile2SaveMenu.Text = profile2LoadMenu.Text;
            profile3SaveMenu.Text = profile3LoadMenu.Text;
            profile4SaveMenu.Text = profile4LoadMenu.Text;
        }

        /// <summary>
        /// On the Save menu, the source slot is marked grey only while the grid differs from the
        /// loaded baseline. Otherwise all markers are cleared.
        /// </summary>
        private void saveMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                if (changedEditableProfile())
                {
                    markEditableProfile(sender);
                }
                else
                {
                    foreach (ToolStripItem item in saveMenu.DropDownItems)
                    {
                        item.BackgroundImage = null;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The Load menu always marks its source item: green when the grid is unchanged and red
        /// when it has been edited.
        /// </summary>
        private void loadMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                markEditableProfile(sender);
            }
            catch { }
        }

        /// <summary>
        /// Marks the item whose ProfileEnum Tag equals editableProfile. The colour is green when
        /// unchanged and red when edited, and always grey on the Save menu. Separators are skipped
        /// because they are not ToolStripMenuItems.
        /// </summary>
        private void markEditableProfile(object sender)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            Color color = Color.Green;
            if (changedEditableProfile())
            {
                color = Color.Red;
            }
            if (menu == saveMenu)
            {
                color = Color.Gray;
            }
            foreach (ToolStripItem item in menu.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                {
                    // Every menu item under Load and Save gets a ProfileEnum Tag in setTags, so
                    // this cast holds for all of them, including Default and Reload.
                    if ((ProfileEnum)item.Tag == editableProfile)
                    {
                        item.BackgroundImage = ClassFontChange.menuBackImage(item, color);
                    }
                    else
                    {
                        item.BackgroundImage = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any row's shown name differs from its baseline, which is the
        /// same test showAllData uses for the red bars.
        /// </summary>
        private bool changedEditableProfile()
        {
            bool changed = false;
            for (int currentRowCount = 0; currentRowCount < rowCount; currentRowCount++)
            {
                if (panelStructArray[currentRowCount].LinkLabel.Text !=
                    panelStructArray[currentRowCount].originalFontNames)
                {
                    changed = true;
                    break;
                }
            }
            return changed;
        }

        /// <summary>
        /// Opens the FormIconSpacing dialog modally, centred on this window.
        /// </summary>
        private void iconSpacingMenu_Click(object sender, EventArgs e)
        {
            new FormIconSpacing { StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
        }

        /// <summary>
        /// The height submenus are rebuilt by ClassFontChange each time they open, and clicks are
        /// passed on with the matching HeightTypeEnum.
        /// </summary>
        private void titleMinimumMenu_DropDownOpening(object sender, EventArgs e)
        {
            ClassFontChange.buldHeightSettingsMenu(titleMinimumMenu);
        }

        private void menuMinimumMenu_DropDownOpening(object sender, EventArgs e)
        {
            ClassFontChange.buldHeightSettingsMenu(menuMinimumMenu);
        }

        private void titleMinimumMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ClassFontChange.clickHeightSettingsMenu(e.ClickedItem, HeightTypeEnum.Title);
        }

        private void menuMinimumMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ClassFontChange.clickHeightSettingsMenu(e.ClickedItem, HeightTypeEnum.Menu);
        }

        /// <summary>
        /// Every Advanced item follows the Enable check box, while Enable itself always stays
        /// clickable. Apply Forced appears only while Apply is disabled and stays disabled without
        /// activation.
        /// </summary>
        private void advancedMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                applyForcedMenu.Visible = !applyMenu.Enabled;
                showSecondTitleMenu.Checked = savedSettings.secondCaption;
                foreach (ToolStripItem item in advancedMenu.DropDownItems)
                {
                    item.Enabled = enableMenu.Checked;
                }
                enableMenu.Enabled = true;

                if (!ClassKey.activated)
                {
                    applyForcedMenu.Enabled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// The check state lives only on the menu item and is not saved, so Advanced starts locked
        /// each time the program runs.
        /// </summary>
        private void enableMenu_Click(object sender, EventArgs e)
        {
            enableMenu.Checked = !enableMenu.Checked;
        }

        /// <summary>
        /// After confirmation, restores the registry fonts. If the restore fails it reports this
        /// and stops. Otherwise it turns off autostart and Start with Recent, sets closeDone, asks
        /// the shell to shut down, and closes.
        /// </summary>
        private void restoreFontsAndRestartMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClassFontChange.areYouSure(restoreFontsAndRestartMenu.Text, this))
                {
                    if (!ClassFontChange.restoreRegistry())
                    {
                        FormMessage formMessage = new FormMessage("Restore failed", "", false, this);
                        formMessage.ShowDialog(this);
                        return;
                    }
                    // Autostart is switched off only when it is currently on.
                    if (ClassAutostart.getAutostartInit())
                    {
                        ClassAutostart.setAutostartRegistry(false);
                    }
                    ClassFontChange.closeDone = true;
                    if (savedSettings.startWithRecent)
                    {
                        savedSettings.startWithRecent = false;
                        savedSettings.Save();
                    }

                    // Creates the COM object with this class id late-bound through dynamic and
                    // calls its ShutdownWindows method.
                    dynamic shell = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("13709620-C279-11CE-A49E-444553540000")));
                    shell.ShutdownWindows();

                    Close();
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Passes to ClassFontChange.saveGeneric and reports any error.
        /// </summary>
        private void saveGenericMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassFontChange.saveGeneric();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// The item's Checked state was refreshed from ClassAutostart when the Others menu opened,
        /// so passing its negation toggles autostart.
        /// </summary>
        private void autostartMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassAutostart.setAutostartRegistry(!autostartMenu.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Calls the same apply path as the Apply item. It is shown only while Apply is disabled.
        /// </summary>
        private void applyForcedMenu_Click(object sender, EventArgs e)
        {
            try
            {
                applyCurrentFonts();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// After confirmation, restores every setting to its default value with Settings.Reset and
        /// closes the window.
        /// </summary>
        private void resetSettingsMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClassFontChange.areYouSure(resetSettingsMenu.Text, this))
                {
                    savedSettings.Reset();
                    Close();
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// After confirmation, runs Settings.Upgrade to bring in settings saved by a previous
        /// build, then closes.
        /// </summary>
        private void upgradeSettingsMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClassFontChange.areYouSure(upgradeSettingsMenu.Text, this))
                {
                    savedSettings.Upgrade();
                    Close();
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Finds the per-user config path through ConfigurationManager and opens its folder, not
        /// the file itself, with Process.Start.
        /// </summary>
        private void openUserconfigMenu_Click(object sender, EventArgs e)
        {
            try
            {
                string configFileFoulder =
                    Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(
                    ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath);
                Process.Start(configFileFoulder);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Takes row 1 (the menu font) as the copy source until Copy is used, so Paste always has a
        /// font to show and apply.
        /// </summary>
        private void setCopyFontIfNull()
        {
            if (copyFont == null || copyLogFont == null)
            {
                copyFont = panelStructArray[1].Font;
                copyLogFont = panelStructArray[1].Logfont;
            }
        }

        /// <summary>
        /// Reads the row from the source control's Tag and updates the single-row menu. Item Name
        /// appears only for captions, not for font links.
        /// </summary>
        private void ctxEditMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                setCopyFontIfNull();
                itemNameMenu.Visible = !(ctxEditMenuStrip.SourceControl is LinkLabel);
                int currentRowCount = (int)ctxEditMenuStrip.SourceControl.Tag;
                Font font = panelStructArray[currentRowCount].Font;
                // The limits match the 7 to 32 clamp. For example, a 32-point row disables
                // Increase and a 7-point row disables Decrease.
                increaseMenu.Enabled = ((int)Math.Round(font.SizeInPoints) < 32);
                decreaseMenu.Enabled = ((int)Math.Round(font.SizeInPoints) > 7);

                copyMenu.Text = LangClass.getTextFromDict("Copy") + menuTextSeparator +
                                                 panelStructArray[currentRowCount].Label.Text;
                pasteMenu.Text = LangClass.getTextFromDict("Paste") + menuTextSeparator +
                    ClassFontChange.getFontFullName(copyFont);

                increaseMenu.Text = LangClass.getTextFromDict("Increase");
                decreaseMenu.Text = LangClass.getTextFromDict("Decrease");
                boldNormalMenu.Text = LangClass.getTextFromDict("BoldNormal");
                itemNameMenu.Text= LangClass.getTextFromDict("ItemName");
            }
            catch { }
        }

        private void ctxEditAllMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                setCopyFontIfNull();

                allPasteMenu.Text = LangClass.getTextFromDict("All") + menuTextSeparator + LangClass.getTextFromDict("Paste") + menuTextSeparator +
                    ClassFontChange.getFontFullName(copyFont);
                allIncreaseMenu.Text = LangClass.getTextFromDict("All") + menuTextSeparator + LangClass.getTextFromDict("Increase");
                allDecreaseMenu.Text = LangClass.getTextFromDict("All") + menuTextSeparator + LangClass.getTextFromDict("Decrease");
                allBoldNormalMenu.Text = LangClass.getTextFromDict("All") + menuTextSeparator + LangClass.getTextFromDict("BoldNormal");
            }
            catch { }
        }

        /// <summary>
        /// Disables the all-rows Increase when any row is already at 32 points or more, and
        /// Decrease when any row is at 7 or less. For example, sizes 9 to 32 allow Decrease only.
        /// </summary>
        private void enableIncreaseDecreaseMenus()
        {
            try
            {
                bool enableIncrease = true;
                bool enableDecrease = true;
                foreach (PanelStruct panelStruct in panelStructArray)
                {
                    if ((int)Math.Round(panelStruct.Font.SizeInPoints) >= 32)
                    {
                        enableIncrease = false;
                    }
                    if ((int)Math.Round(panelStruct.Font.SizeInPoints) <= 7)
                    {
                        enableDecrease = false;
                    }
                }
                allIncreaseMenu.Enabled = enableIncrease;
                allDecreaseMenu.Enabled = enableDecrease;
                toolStripIncrease.Enabled = enableIncrease;
                toolStripDecrease.Enabled = enableDecrease;
            }
            catch { }
        }

        /// <summary>
        /// Edits the one row under the menu. Except for Copy, each action replaces the row's Font,
        /// refreshes its LOGFONT, redraws with the baseline kept, and enables Apply.
        /// </summary>
        private void ctxEditMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                int currentRowCount = (int)ctxEditMenuStrip.SourceControl.Tag;
                Font font = panelStructArray[currentRowCount].Font;
                if (e.ClickedItem == copyMenu)
                {
                    // Copy stores the row's own Font and LOGFONT references without duplicating
                    // them.
                    copyFont = panelStructArray[currentRowCount].Font;
                    copyLogFont = panelStructArray[currentRowCount].Logfont;
                }
                else if (e.ClickedItem == pasteMenu)
                {
                    // The row gets a LOGFONT of its own, so a later edit of this row does not
                    // change the copied row's LOGFONT.
                    panelStructArray[currentRowCount].Font = copyFont;
                    panelStructArray[currentRowCount].Logfont = new LOGFONT();
                    copyFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                }
                else if (e.ClickedItem == increaseMenu)
                {
                    // The new size is the rounded size plus one. For example, an 11-point font
                    // becomes 12 points with the same name and style.
                    Font newFont = new Font(font.Name, (int)Math.Round(font.SizeInPoints + 1), font.Style);
                    panelStructArray[currentRowCount].Font = newFont;
                    newFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                }
                else if (e.ClickedItem == decreaseMenu)
                {
                    Font newFont = new Font(font.Name, (int)Math.Round(font.SizeInPoints - 1), font.Style);
                    panelStructArray[currentRowCount].Font = newFont;
                    newFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                }
                else if (e.ClickedItem == boldNormalMenu)
                {
                    FontStyle newStyle = font.Style;
                    if (newStyle == FontStyle.Bold)
                    {
                        newStyle = FontStyle.Regular;
                    }
                    else
                    {
                        newStyle = FontStyle.Bold;
                    }
                    Font newFont = new Font(font.Name, (int)Math.Round(font.SizeInPoints), newStyle);
                    panelStructArray[currentRowCount].Font = newFont;
                    newFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                }

                // Copy changes nothing in the grid, so it leaves the markers and Apply as they
                // are.
                if (e.ClickedItem != copyMenu)
                {
                    showAllData(false);
                    applyMenu.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Applies the chosen edit to all rows, then redraws with the baseline kept and enables
        /// Apply. The size limits come only from enableIncreaseDecreaseMenus having disabled the
        /// menu items.
        /// </summary>
        private void ctxEditAllMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem == allPasteMenu)
                {
                    for (int currentRowCount = 0;
                        currentRowCount < panelStructArray.Count();
                        currentRowCount++)
                    {
                        panelStructArray[currentRowCount].Font = copyFont;
                        panelStructArray[currentRowCount].Logfont = new LOGFONT();
                        copyFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                    }
                }
                else if (e.ClickedItem == allIncreaseMenu)
                {

                    for (int currentRowCount = 0;
                        currentRowCount < panelStructArray.Count();
                        currentRowCount++)
                    {
                        Font font = panelStructArray[currentRowCount].Font;
                        Font newFont = new Font(font.Name, (int)Math.Round(font.SizeInPoints + 1), font.Style);
                        panelStructArray[currentRowCount].Font = newFont;
                        newFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                    }
                }
                else if (e.ClickedItem == allDecreaseMenu)
                {

                    for (int currentRowCount = 0;
                        currentRowCount < panelStructArray.Count();
                        currentRowCount++)
                    {
                        Font font = panelStructArray[currentRowCount].Font;
                        Font newFont = new Font(font.Name, (int)Math.Round(font.SizeInPoints - 1), font.Style);
                        panelStructArray[currentRowCount].Font = newFont;
                        newFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                    }
                }
                else if (e.ClickedItem == allBoldNormalMenu)
                {
                    // The new style is decided from row 1 and then applied to every row, so mixed
                    // rows all end up regular or all bold.
                    FontStyle newStyle = panelStructArray[1].Font.Style;
                    if (newStyle == FontStyle.Bold)
                    {
                        newStyle = FontStyle.Regular;
                    }
                    else
                    {
                        newStyle = FontStyle.Bold;
                    }
                    for (int currentRowCount = 0;
                        currentRowCount < panelStructArray.Count();
                        currentRowCount++)
                    {
                        Font font = panelStructArray[currentRowCount].Font;
                        Font newFont = new Font(font.Name,(int)Math.Round(font.SizeInPoints), newStyle);
                        panelStructArray[currentRowCount].Font = newFont;
                        newFont.ToLogFont(panelStructArray[currentRowCount].Logfont);
                    }
                }
                showAllData(false);
                applyMenu.Enabled = true;
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Language items are in the ignored list, so their captions are rebuilt here on each
        /// opening, as a code tag followed by the translated name. The item whose Tag equals
        /// currentLanguage gets a red background.
        /// </summary>
        private void languagesMenu_DropDownOpening(object sender, EventArgs e)
        {
            englishMenu.Text = "[en] " + LangClass.getTextFromDict("English");
            hungarianMenu.Text = "[hu] " + LangClass.getTextFromDict("Hungarian");
            brazilianPortugueseMenu.Text= "[pt-BR] " + LangClass.getTextFromDict("BrazilianPortuguese");
            koreanMenu.Text = "[ko] " + LangClass.getTextFromDict("Korean");
            spanishMenu.Text = "[es] " + LangClass.getTextFromDict("Spanish");
            frenchMenu.Text = "[fr] " + LangClass.getTextFromDict("French");
            polishMenu.Text = "[pl] " + LangClass.getTextFromDict("Polish");
            simplifiedChineseMenu.Text = "[zh-CN] " + LangClass.getTextFromDict("SimplifiedChinese");
            germanMenu.Text = "[de] " + LangClass.getTextFromDict("German");
            traditionalChineseMenu.Text = "[zh-TW] " + LangClass.getTextFromDict("TraditionalChinese");
            czechMenu.Text= "[cs] " + LangClass.getTextFromDict("Czech");
            russianMenu.Text = "[ru] " + LangClass.getTextFromDict("Russian");
            dutchMenu.Text = "[nl] " + LangClass.getTextFromDict("Dutch");
            italianMenu.Text = "[it] " + LangClass.getTextFromDict("Italian");
            persianMenu.Text= "[fa] " + LangClass.getTextFromDict("Persian");
            turkishMenu.Text= "[tr] " + LangClass.getTextFromDict("Turkish");
            arabicMenu.Text = "[ar] " + LangClass.getTextFromDict("Arabic");
            romanianMenu.Text = "[ro] " + LangClass.getTextFromDict("Romanian");
            japaneseMenu.Text = "[ja] " + LangClass.getTextFromDict("Japanese");

            customMenu.Text = LangClass.getTextFromDict("CustomLanguage");

            // Items without a Tag, and separators, are not compared.
            foreach (ToolStripItem item in languagesMenu.DropDownItems)
            {
                if (!(item is ToolStripSeparator) && item.Tag != null)
                {
                    try
                    {
                        if ((int)item.Tag == savedSettings.currentLanguage)
                        {
                            item.BackgroundImage = ClassFontChange.menuBackImage(
                                item, Color.Red);
                        }
                        else
                        {
                            item.BackgroundImage = null;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Switches the interface language and refreshes the captions and rows. An item without a
        /// Tag opens the translation form instead of changing currentLanguage.
        /// </summary>
        private void languagesMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            languagesMenu.HideDropDown();
            if (e.ClickedItem is ToolStripSeparator)
            {
                return;
            }
            // This runs before the Enabled check, on every non-separator click.
            LangClass.languageChangedInit();
            if (!languagesMenu.Enabled)
            {
                return;
            }
            // After a successful translation, the texts and captions are refreshed, but
            // currentLanguage is not saved.
            if (e.ClickedItem.Tag == null)//set user language
            {
                LangClass.saveCustomFile();

                FormTranslate form =new FormTranslate();
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    LangClass.currentLanguageOut(this);
                    refreshFontNames();
                }
                return;
            }
            // The item's Tag is stored as the language number. The Custom item also writes its
            // file before the texts are refreshed.
            savedSettings.currentLanguage = (int)e.ClickedItem.Tag; //set predefined language
            savedSettings.Save();
            if (e.ClickedItem == customMenu)
            {
                LangClass.saveCustomFile();
            }
            LangClass.currentLanguageOut(this);
            refreshFontNames();
            showAllData();
        }

        /// <summary>
        /// Decides whether the Activate label shows. It stays hidden above 25 remaining days. With
        /// a key period other than the shareware period it also stays hidden above 15 days. For
        /// example, 20 days on shareware shows "Activate [20]" with no icon.
        /// </summary>
        private void showActivateInfo()
        {
            lbActivate.Visible = false;

            if (ClassKey.keyStruct.remainingDays > 25)
            {
                return;
            }

            // For example, 20 days remaining on a non-shareware key hides the label, while 10 days
            // shows it.
            if (ClassKey.keyStruct.keyMaxDays != ClassKey.sharewareDays.Days
                && ClassKey.keyStruct.remainingDays > 15)
            {
                return;
            }

            lbActivate.Visible = true;
            lbActivate.Text = LangClass.getTextFromDict("Activate");
            if (ClassKey.keyStruct.remainingDays > 0)
            {
                lbActivate.Text += " [" + ClassKey.keyStruct.remainingDays.ToString() + "]";
            }
            if (ClassKey.keyStruct.remainingDays > 5)
            {
                lbActivate.Image = null;
            }
            else
            {
                lbActivate.Image = Resources.redsignal;
            }
        }

        /// <summary>
        /// Does nothing while minimized. After the modal dialog closes, the activation label and
        /// the profile items are refreshed, because activation may have changed.
        /// </summary>
        private void showAboutForm(AboutEnum startMode = AboutEnum.About)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                return;
            }
            new FormAbout(startMode) { StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
            showActivateInfo();
            enableProfileItems();
        }

        private void aboutMenu_Click(object sender, EventArgs e)
        {
            try
            {
                showAboutForm(AboutEnum.About);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Shows the green signal on hover while not activated. When activated, the image is left
        /// as it is.
        /// </summary>
        private void lbActivate_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (ClassKey.activated)
                {
                    return;
                }
                else
                {
                    lbActivate.Image = Resources.greensignal;
                }
            }
            catch { }
        }

        private void lbActivate_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (ClassKey.activated)
                {
                    return;
                }
                else
                {
                    lbActivate.Image = Resources.redsignal;
                }
            }
            catch { }
        }

        private void lbActivate_Click(object sender, EventArgs e)
        {
            try
            {
                showAboutForm(AboutEnum.Activation);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Picks the Top icon from the theme and the current TopMost state.
        /// </summary>
        private void setTopIcon()
        {
            try
            {
                if (savedSettings.darkTheme)
                {
                    if (this.TopMost)
                    {
                        toolStripTop.Image = Resources.topdarkon;
                    }
                    else
                    {
                        toolStripTop.Image = Resources.topdark;
                    }
                }
                else
                {
                    if (this.TopMost)
                    {
                        toolStripTop.Image = Resources.toplighton;
                    }
                    else
                    {
                        toolStripTop.Image = Resources.top;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Flips TopMost, swaps the icon, and recolours it to the fore colour in both themes.
        /// </summary>
        private void toolStripTop_Click(object sender, EventArgs e)
        {
            try
            {
                TopMost = !TopMost;
                setTopIcon();
                toolStripTop.Image =
                        ClassMyImages.ChangeToColor(new Bitmap(toolStripTop.Image), this.ForeColor);
            }
            catch { }
        }

        /// <summary>
        /// Flips and saves the theme, reapplies it, and redraws the rows so unchanged rows pick up
        /// the new back colour on their bars.
        /// </summary>
        private void toolStripTheme_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.darkTheme = !savedSettings.darkTheme;
                savedSettings.Save();
                setTheme();
                showAllData(false);
            }
            catch { }
        }

        /// <summary>
        /// The status-strip buttons reuse the menu handlers through PerformClick, so they behave
        /// exactly like the matching menu items.
        /// </summary>
        private void toolStripProfile1_Click(object sender, EventArgs e)
        {
            profile1LoadMenu.PerformClick();
        }

        private void toolStripProfile2_Click(object sender, EventArgs e)
        {
            profile2LoadMenu.PerformClick();
        }

        private void toolStripProfile3_Click(object sender, EventArgs e)
        {
            profile3LoadMenu.PerformClick();
        }

        private void toolStripProfile4_Click(object sender, EventArgs e)
        {
            profile4LoadMenu.PerformClick();
        }

        private void toolStripRefresh_Click(object sender, EventArgs e)
        {
            refreshMenu.PerformClick();
        }

        private void toolStripIncrease_Click(object sender, EventArgs e)
        {
            allIncreaseMenu.PerformClick();
        }

        private void toolStripDecrease_Click(object sender, EventArgs e)
        {
            allDecreaseMenu.PerformClick();
        }

        private void toolStripBold_Click(object sender, EventArgs e)
        {
            allBoldNormalMenu.PerformClick();
        }
        /// <summary>
        /// Flips and saves the setting, then recomputes the row heights so row 3 is shown or
        /// collapsed immediately.
        /// </summary>
        private void showSecondTitleMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.secondCaption = !savedSettings.secondCaption;
                savedSettings.Save();
                setVisbleRows();
            }
            catch { }
        }

        /// <summary>
        /// Saves the form size only after startup, in the normal state, while visible, and when
        /// neither coordinate is below -12345. Saving happens only when the size actually changed.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                if (!initOk)
                {
                    return;
                }
                if (this.WindowState != FormWindowState.Normal)
                {
                    return;
                }
                if (this.Location.X < -12345 || this.Location.Y < -12345)
                {
                    return;
                }
                if (!this.Visible)
                {
                    return;
                }
                if (!this.Size.Equals(savedSettings.formSize))
                {
                    savedSettings.formSize = this.Size;
                    savedSettings.Save();
                }
            }
            catch { }
        }

        /// <summary>
        /// When minimizing to the tray is enabled, minimizing hides the window. The tray icon then
        /// brings it back.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            try
            {
                if (!initOk)
                {
                    return;
                }
                if (!savedSettings.minimizeToSystemTray)
                {
                    return;
                }
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Visible=false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Ticks the Item Name choice whose Tag equals the saved itemNameInt.
        /// </summary>
        private void itemNameMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripMenuItem item in itemNameMenu.DropDownItems)
                {
                    item.Checked = (int)item.Tag == savedSettings.itemNameInt;
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the choice and relabels the rows straight away.
        /// </summary>
        private void itemNameMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.itemNameInt = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                refreshFontNames();
            }
            catch { }
        }

        /// <summary>
        /// After startup, any attempt to enable Apply without activation is turned back to
        /// disabled. Setting Enabled to false raises this event again, but the value no longer
        /// changes, so it stops there.
        /// </summary>
        private void applyMenu_EnabledChanged(object sender, EventArgs e)
        {
            if(!initOk)
            {
                return;
            }
            if (!ClassKey.activated)
            {
                applyMenu.Enabled = false;
            }
        }

        /// <summary>
        /// Only flips and saves the setting; Form1_Resize reads it at the next minimize.
        /// </summary>
        private void minimizeToSystemTrayMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.minimizeToSystemTray = !savedSettings.minimizeToSystemTray;
                savedSettings.Save();
            }
            catch { }
        }

        /// <summary>
        /// Key and modifier choices are enabled only while hotkeys are on, and are ticked when they
        /// match the saved values. Items without a Tag are skipped here, and Enable is ticked from
        /// the setting first.
        /// </summary>
        private void hotkeysMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                enableHotKeysMenu.Checked = savedSettings.enableHotkey;
                foreach (ToolStripItem item in hotkeysMenu.DropDownItems)
                {
                    try
                    {
                        if (item.Tag == null)
                        {
                            continue;
                        }
                        item.Enabled = savedSettings.enableHotkey;
                        if (item.Tag is hotkeyKeyEnum)
                        {
                            ((ToolStripMenuItem)item).Checked =
                                (int)item.Tag == savedSettings.hotkeyKey && savedSettings.enableHotkey;
                        }
                        else if (item.Tag is hotkeyModEnum)
                        {
                            ((ToolStripMenuItem)item).Checked =
                                (int)item.Tag == savedSettings.hotkeyMod && savedSettings.enableHotkey;
                        }
                    }
                    catch { }
                }

            }
            catch { }
        }

        /// <summary>
        /// Any change to the key set or the modifiers re-registers all five hotkeys. Turning
        /// hotkeys off unregisters them.
        /// </summary>
        private void hotkeysMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem == enableHotKeysMenu)
                {
                    savedSettings.enableHotkey = !savedSettings.enableHotkey;
                    savedSettings.Save();
                    if (savedSettings.enableHotkey)
                    {
                        addHotkey();
                    }
                    else
                    {
                        removeHotkey();
                    }
                }
                else if (e.ClickedItem.Tag is hotkeyKeyEnum)
                {
                    savedSettings.hotkeyKey = (int)e.ClickedItem.Tag;
                    savedSettings.Save();
                    addHotkey();
                }
                else if (e.ClickedItem.Tag is hotkeyModEnum)
                {
                    savedSettings.hotkeyMod = (int)e.ClickedItem.Tag;
                    savedSettings.Save();
                    addHotkey();
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Unregisters ids 10 to 14 whether or not each one was registered.
        /// </summary>
        public void removeHotkey()
        {
            try
            {
                for (int currentKey = 0; currentKey < keyNumber; currentKey++)
                {
                    UnregisterHotKey(this.Handle, currentKey + firstKeyId);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-registers five hotkeys for this window when hotkeys are enabled. Ids are unregistered
        /// first, so a new combination replaces the old one instead of adding to it.
        /// </summary>
        public void addHotkey()
        {
            try
            {
                if (!savedSettings.enableHotkey)
                {
                    return;
                }
                removeHotkey();
                // Every combination includes MOD_NOREPEAT, so holding the keys down does not
                // repeat the hotkey. For example, hotkeyMod 2 gives Control + Shift. Any value
                // other than 1, 2 or 3 gives Alt + Control.
                int modifier = MOD_NOREPEAT;
                if (savedSettings.hotkeyMod == 1)
                {
                    modifier += MOD_ALT + MOD_SHIFT;
                }
                else if (savedSettings.hotkeyMod == 2)
                {
                    modifier += MOD_CONTROL + MOD_SHIFT;
                }
                else if (savedSettings.hotkeyMod == 3)
                {
                    modifier += MOD_ALT + MOD_CONTROL + MOD_SHIFT;
                }
                else
                {
                    modifier += MOD_ALT + MOD_CONTROL;
                }
                // The function-key array is the default, used for any hotkeyKey other than 1 or 2.
                int[] keyArray = functionKeyCodes;
                if (savedSettings.hotkeyKey == 1)
                {
                    keyArray = numberKeyCodes;
                }
                else if (savedSettings.hotkeyKey == 2)
                {
                    keyArray = numpadKeyCodes;
                }
                // Entry i of the chosen array is bound to id 10 + i, which WndProc maps back to
                // tray item i.
                for (int currentKey = 0; currentKey < keyNumber; currentKey++)
                {
                    RegisterHotKey(this.Handle, currentKey + firstKeyId,
                        modifier, keyArray[currentKey]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the hotkey hint next to each tray item, or clears it when hotkeys are off. For
        /// example, hotkeyMod 0 with hotkeyKey 0 shows "[AC + F1]" on profile 1 and "[AC + F5]" on
        /// Default.
        /// </summary>
        private void hotkeyCodesOut()
        {
            try
            {
                ToolStripMenuItem[] menuItemArray =
                {
                    profile1CtxMenu, profile2CtxMenu, profile3CtxMenu, profile4CtxMenu, defaultCtxMenu
                };

                string[] modStrings = { "AC", "AS", "CS", "ACS" };
                // The array is indexed directly by the saved modifier value. A value outside 0 to
                // 3 throws, and the outer catch leaves the hints unchanged.
                string modString = modStrings[savedSettings.hotkeyMod];
                string keyString = "";
                if (savedSettings.hotkeyKey == 0)
                {
                    keyString = "F";
                }
                else if (savedSettings.hotkeyKey == 2)
                {
                    keyString = "Num";
                }

                for (int currentMenuItem = 0; currentMenuItem < menuItemArray.Count(); currentMenuItem++)
                {
                    if (savedSettings.enableHotkey)
                    {
                        menuItemArray[currentMenuItem].ShortcutKeyDisplayString =
                            "[" + modString + " + " + keyString + (currentMenuItem + 1).ToString() + "]";
                    }
                    else
                    {
                        menuItemArray[currentMenuItem].ShortcutKeyDisplayString = null;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Turning restore on exit off also turns off Start with Recent, which the Others menu only
        /// enables while restore on exit is on.
        /// </summary>
        private void restoreFontsOnExitMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.restoreFontsExit = !savedSettings.restoreFontsExit;

                if (!savedSettings.restoreFontsExit)
                {
                    savedSettings.startWithRecent = false;
                }

                savedSettings.Save();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

    }
}
