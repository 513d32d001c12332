namespace advchange
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.applyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.loadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile1LoadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile2LoadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile3LoadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile4LoadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile1SaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile2SaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile3SaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile4SaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportProfilesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.importProfilesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.recalcModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableRecalcMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.disableRecalcMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMinimumMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.titleMinimumMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recalcSizesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.scrollbarSizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFontsOnExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.startWithRecentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.hotkeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.f1F6Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.normal16Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.num1Num6Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.altControlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftAltMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftControlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.altControlShiftMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.enableHotKeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToSystemTrayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autostartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.applyForcedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showSecondTitleMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreFontsAndRestartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGenericMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.resetSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openUserconfigMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.arabicMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.czechMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.germanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.persianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hungarianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.italianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.koreanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.polishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.brazilianPortugueseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.romanianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.russianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.turkishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.simplifiedChineseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.traditionalChineseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.translateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.activateCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.profile1CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile2CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile3CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile4CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.exitCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ctxEditMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.boldNormalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.registryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calvodexMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsRegistryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calvodexRegistryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbActivate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripTheme = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripTop = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripRefresh = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripIncrease = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDecrease = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripBold = new System.Windows.Forms.ToolStripDropDownButton();
            this.lbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.ctxEditAllMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.allPasteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allIncreaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allDecreaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allBoldNormalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.ctxEditMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.ctxEditAllMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyMenu,
            this.loadMenu,
            this.saveMenu,
            this.othersMenu,
            this.advancedMenu,
            this.aboutMenu,
            this.languagesMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(642, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // applyMenu
            // 
            this.applyMenu.Name = "applyMenu";
            this.applyMenu.Size = new System.Drawing.Size(67, 25);
            this.applyMenu.Text = "Apply";
            this.applyMenu.Click += new System.EventHandler(this.applyMenu_Click);
            this.applyMenu.EnabledChanged += new System.EventHandler(this.applyMenu_EnabledChanged);
            // 
            // loadMenu
            // 
            this.loadMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profile1LoadMenu,
            this.profile2LoadMenu,
            this.profile3LoadMenu,
            this.profile4LoadMenu,
            this.toolStripSeparator1,
            this.defaultMenu,
            this.refreshMenu});
            this.loadMenu.Name = "loadMenu";
            this.loadMenu.Size = new System.Drawing.Size(59, 25);
            this.loadMenu.Text = "Load";
            this.loadMenu.DropDownOpening += new System.EventHandler(this.loadMenu_DropDownOpening);
            this.loadMenu.DropDownOpened += new System.EventHandler(this.loadMenu_DropDownOpened);
            this.loadMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.loadMenu_DropDownItemClicked);
            // 
            // profile1LoadMenu
            // 
            this.profile1LoadMenu.Name = "profile1LoadMenu";
            this.profile1LoadMenu.Size = new System.Drawing.Size(144, 26);
            this.profile1LoadMenu.Text = "Profile 1";
            // 
            // profile2LoadMenu
            // 
            this.profile2LoadMenu.Name = "profile2LoadMenu";
            this.profile2LoadMenu.Size = new System.Drawing.Size(144, 26);
            this.profile2LoadMenu.Text = "Profile 2";
            // 
            // profile3LoadMenu
            // 
            this.profile3LoadMenu.Name = "profile3LoadMenu";
            this.profile3LoadMenu.Size = new System.Drawing.Size(144, 26);
            this.profile3LoadMenu.Text = "Profile 3";
            // 
            // profile4LoadMenu
            // 
            this.profile4LoadMenu.Name = "profile4LoadMenu";
            this.profile4LoadMenu.Size = new System.Drawing.Size(144, 26);
            this.profile4LoadMenu.Text = "Profile 4";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(141, 6);
            // 
            // defaultMenu
            // 
            this.defaultMenu.Name = "defaultMenu";
            this.defaultMenu.Size = new System.Drawing.Size(144, 26);
            this.defaultMenu.Text = "Default";
            // 
            // refreshMenu
            // 
            this.refreshMenu.Name = "refreshMenu";
            this.refreshMenu.Size = new System.Drawing.Size(144, 26);
            this.refreshMenu.Text = "Reload";
            // 
            // saveMenu
            // 
            this.saveMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profile1SaveMenu,
            this.profile2SaveMenu,
            this.profile3SaveMenu,
            this.profile4SaveMenu});
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.Size = new System.Drawing.Size(58, 25);
            this.saveMenu.Text = "Save";
            this.saveMenu.DropDownOpening += new System.EventHandler(this.saveMenu_DropDownOpening);
            this.saveMenu.DropDownOpened += new System.EventHandler(this.saveMenu_DropDownOpened);
            this.saveMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.saveMenu_DropDownItemClicked);
            // 
            // profile1SaveMenu
            // 
            this.profile1SaveMenu.Name = "profile1SaveMenu";
            this.profile1SaveMenu.Size = new System.Drawing.Size(140, 26);
            this.profile1SaveMenu.Text = "Profile1";
            // 
            // profile2SaveMenu
            // 
            this.profile2SaveMenu.Name = "profile2SaveMenu";
            this.profile2SaveMenu.Size = new System.Drawing.Size(140, 26);
            this.profile2SaveMenu.Text = "Profile2";
            // 
            // profile3SaveMenu
            // 
            this.profile3SaveMenu.Name = "profile3SaveMenu";
            this.profile3SaveMenu.Size = new System.Drawing.Size(140, 26);
            this.profile3SaveMenu.Text = "Profile3";
            // 
            // profile4SaveMenu
            // 
            this.profile4SaveMenu.Name = "profile4SaveMenu";
            this.profile4SaveMenu.Size = new System.Drawing.Size(140, 26);
            this.profile4SaveMenu.Text = "Profile4";
            // 
            // othersMenu
            // 
            this.othersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportProfilesMenu,
            this.importProfilesMenu,
            this.toolStripSeparator2,
            this.recalcModeMenu,
            this.menuMinimumMenu,
            this.titleMinimumMenu,
            this.recalcSizesMenu,
            this.toolStripSeparator3,
            this.scrollbarSizeMenu,
            this.restoreFontsOnExitMenu,
            this.startWithRecentMenu,
            this.toolStripSeparator8,
            this.hotkeysMenu,
            this.minimizeToSystemTrayMenu,
            this.autostartMenu});
            this.othersMenu.Name = "othersMenu";
            this.othersMenu.Size = new System.Drawing.Size(72, 25);
            this.othersMenu.Text = "Others";
            this.othersMenu.DropDownOpening += new System.EventHandler(this.othersMenu_DropDownOpening);
            // 
            // exportProfilesMenu
            // 
            this.exportProfilesMenu.Name = "exportProfilesMenu";
            this.exportProfilesMenu.Size = new System.Drawing.Size(275, 26);
            this.exportProfilesMenu.Text = "Export Profiles";
            this.exportProfilesMenu.Click += new System.EventHandler(this.exportProfilesMenu_Click);
            // 
            // importProfilesMenu
            // 
            this.importProfilesMenu.Name = "importProfilesMenu";
            this.importProfilesMenu.Size = new System.Drawing.Size(275, 26);
            this.importProfilesMenu.Text = "Import Profiles";
            this.importProfilesMenu.Click += new System.EventHandler(this.importProfilesMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(272, 6);
            // 
            // recalcModeMenu
            // 
            this.recalcModeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableRecalcMenu,
            this.onlyExitMenu,
            this.disableRecalcMenu});
            this.recalcModeMenu.Name = "recalcModeMenu";
            this.recalcModeMenu.Size = new System.Drawing.Size(275, 26);
            this.recalcModeMenu.Text = "Resize Mode";
            this.recalcModeMenu.DropDownOpening += new System.EventHandler(this.recalcModeMenu_DropDownOpening);
            this.recalcModeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.recalcModeMenu_DropDownItemClicked);
            // 
            // enableRecalcMenu
            // 
            this.enableRecalcMenu.Name = "enableRecalcMenu";
            this.enableRecalcMenu.Size = new System.Drawing.Size(149, 26);
            this.enableRecalcMenu.Text = "Enable";
            // 
            // onlyExitMenu
            // 
            this.onlyExitMenu.Name = "onlyExitMenu";
            this.onlyExitMenu.Size = new System.Drawing.Size(149, 26);
            this.onlyExitMenu.Text = "Only Exit";
            // 
            // disableRecalcMenu
            // 
            this.disableRecalcMenu.Name = "disableRecalcMenu";
            this.disableRecalcMenu.Size = new System.Drawing.Size(149, 26);
            this.disableRecalcMenu.Text = "Disable";
            // 
            // menuMinimumMenu
            // 
            this.menuMinimumMenu.Name = "menuMinimumMenu";
            this.menuMinimumMenu.Size = new System.Drawing.Size(275, 26);
            this.menuMinimumMenu.Text = "Menu Minimum Height";
            this.menuMinimumMenu.DropDownOpening += new System.EventHandler(this.menuMinimumMenu_DropDownOpening);
            this.menuMinimumMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuMinimumMenu_DropDownItemClicked);
            // 
            // titleMinimumMenu
            // 
            this.titleMinimumMenu.Name = "titleMinimumMenu";
            this.titleMinimumMenu.Size = new System.Drawing.Size(275, 26);
            this.titleMinimumMenu.Text = "Title Minimum Height";
            this.titleMinimumMenu.DropDownOpening += new System.EventHandler(this.titleMinimumMenu_DropDownOpening);
            this.titleMinimumMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.titleMinimumMenu_DropDownItemClicked);
            // 
            // recalcSizesMenu
            // 
            this.recalcSizesMenu.Name = "recalcSizesMenu";
            this.recalcSizesMenu.Size = new System.Drawing.Size(275, 26);
            this.recalcSizesMenu.Text = "Resize Now";
            this.recalcSizesMenu.Click += new System.EventHandler(this.recalcSizesMenu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(272, 6);
            // 
            // scrollbarSizeMenu
            // 
            this.scrollbarSizeMenu.Name = "scrollbarSizeMenu";
            this.scrollbarSizeMenu.Size = new System.Drawing.Size(275, 26);
            this.scrollbarSizeMenu.Text = "Scrollbar Size";
            this.scrollbarSizeMenu.Click += new System.EventHandler(this.iconSpacingMenu_Click);
            // 
            // restoreFontsOnExitMenu
            // 
            this.restoreFontsOnExitMenu.Name = "restoreFontsOnExitMenu";
            this.restoreFontsOnExitMenu.Size = new System.Drawing.Size(275, 26);
            this.restoreFontsOnExitMenu.Text = "Restore Fonts on Exit";
            this.restoreFontsOnExitMenu.Click += new System.EventHandler(this.restoreFontsOnExitMenu_Click);
            // 
            // startWithRecentMenu
            // 
            this.startWithRecentMenu.Name = "startWithRecentMenu";
            this.startWithRecentMenu.Size = new System.Drawing.Size(275, 26);
            this.startWithRecentMenu.Text = "Start with Last Used Fonts";
            this.startWithRecentMenu.Click += new System.EventHandler(this.startWithRecentMenu_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(272, 6);
            // 
            // hotkeysMenu
            // 
            this.hotkeysMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.f1F6Menu,
            this.normal16Menu,
            this.num1Num6Menu,
            this.toolStripSeparator9,
            this.altControlMenu,
            this.shiftAltMenu,
            this.shiftControlMenu,
            this.altControlShiftMenu,
            this.toolStripSeparator10,
            this.enableHotKeysMenu});
            this.hotkeysMenu.Name = "hotkeysMenu";
            this.hotkeysMenu.Size = new System.Drawing.Size(275, 26);
            this.hotkeysMenu.Text = "Hotkeys";
            this.hotkeysMenu.DropDownOpening += new System.EventHandler(this.hotkeysMenu_DropDownOpening);
            this.hotkeysMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.hotkeysMenu_DropDownItemClicked);
            // 
            // f1F6Menu
            // 
            this.f1F6Menu.Name = "f1F6Menu";
            this.f1F6Menu.Size = new System.Drawing.Size(233, 26);
            this.f1F6Menu.Text = "F1 - F5";
            // 
            // normal16Menu
            // 
            this.normal16Menu.Name = "normal16Menu";
            this.normal16Menu.Size = new System.Drawing.Size(233, 26);
            this.normal16Menu.Text = "1 - 5";
            // 
            // num1Num6Menu
            // 
            this.num1Num6Menu.Name = "num1Num6Menu";
            this.num1Num6Menu.Size = new System.Drawing.Size(233, 26);
            this.num1Num6Menu.Text = "Num1 - Num5";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(230, 6);
            // 
            // altControlMenu
            // 
            this.altControlMenu.Name = "altControlMenu";
            this.altControlMenu.Size = new System.Drawing.Size(233, 26);
            this.altControlMenu.Text = "Alt + Control";
            // 
            // shiftAltMenu
            // 
            this.shiftAltMenu.Name = "shiftAltMenu";
            this.shiftAltMenu.Size = new System.Drawing.Size(233, 26);
            this.shiftAltMenu.Text = "Shift + Alt";
            // 
            // shiftControlMenu
            // 
            this.shiftControlMenu.Name = "shiftControlMenu";
            this.shiftControlMenu.Size = new System.Drawing.Size(233, 26);
            this.shiftControlMenu.Text = "Shift + Control";
            // 
            // altControlShiftMenu
            // 
            this.altControlShiftMenu.Name = "altControlShiftMenu";
            this.altControlShiftMenu.Size = new System.Drawing.Size(233, 26);
            this.altControlShiftMenu.Text = "Alt + Control + Shift";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(230, 6);
            // 
            // enableHotKeysMenu
            // 
            this.enableHotKeysMenu.Name = "enableHotKeysMenu";
            this.enableHotKeysMenu.Size = new System.Drawing.Size(233, 26);
            this.enableHotKeysMenu.Text = "Enable";
            // 
            // minimizeToSystemTrayMenu
            // 
            this.minimizeToSystemTrayMenu.Name = "minimizeToSystemTrayMenu";
            this.minimizeToSystemTrayMenu.Size = new System.Drawing.Size(275, 26);
            this.minimizeToSystemTrayMenu.Text = "Minimize to System Tray";
            this.minimizeToSystemTrayMenu.Click += new System.EventHandler(this.minimizeToSystemTrayMenu_Click);
            // 
            // autostartMenu
            // 
            this.autostartMenu.Name = "autostartMenu";
            this.autostartMenu.Size = new System.Drawing.Size(275, 26);
            this.autostartMenu.Text = "Autostart";
            this.autostartMenu.Click += new System.EventHandler(this.autostartMenu_Click);
            // 
            // advancedMenu
            // 
            this.advancedMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableMenu,
            this.applyForcedMenu,
            this.showSecondTitleMenu,
            this.toolStripSeparator4,
            this.restoreFontsAndRestartMenu,
            this.saveGenericMenu,
            this.toolStripSeparator5,
            this.resetSettingsMenu,
            this.upgradeSettingsMenu,
            this.openUserconfigMenu});
            this.advancedMenu.Name = "advancedMenu";
            this.advancedMenu.Size = new System.Drawing.Size(98, 25);
            this.advancedMenu.Text = "Advanced";
            this.advancedMenu.DropDownOpening += new System.EventHandler(this.advancedMenu_DropDownOpening);
            // 
            // enableMenu
            // 
            this.enableMenu.Name = "enableMenu";
            this.enableMenu.Size = new System.Drawing.Size(296, 26);
            this.enableMenu.Text = "Enable";
            this.enableMenu.Click += new System.EventHandler(this.enableMenu_Click);
            // 
            // applyForcedMenu
            // 
            this.applyForcedMenu.Name = "applyForcedMenu";
            this.applyForcedMenu.Size = new System.Drawing.Size(296, 26);
            this.applyForcedMenu.Text = "Apply [Forced]";
            this.applyForcedMenu.Click += new System.EventHandler(this.applyForcedMenu_Click);
            // 
            // showSecondTitleMenu
            // 
            this.showSecondTitleMenu.Name = "showSecondTitleMenu";
            this.showSecondTitleMenu.Size = new System.Drawing.Size(296, 26);
            this.showSecondTitleMenu.Text = "Show Second Title";
            this.showSecondTitleMenu.Click += new System.EventHandler(this.showSecondTitleMenu_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(293, 6);
            // 
            // restoreFontsAndRestartMenu
            // 
            this.restoreFontsAndRestartMenu.Name = "restoreFontsAndRestartMenu";
            this.restoreFontsAndRestartMenu.Size = new System.Drawing.Size(296, 26);
            this.restoreFontsAndRestartMenu.Text = "Restore Fonts and Restart PC";
            this.restoreFontsAndRestartMenu.Click += new System.EventHandler(this.restoreFontsAndRestartMenu_Click);
            // 
            // saveGenericMenu
            // 
            this.saveGenericMenu.Name = "saveGenericMenu";
            this.saveGenericMenu.Size = new System.Drawing.Size(296, 26);
            this.saveGenericMenu.Text = "Save Generic Restore File";
            this.saveGenericMenu.Click += new System.EventHandler(this.saveGenericMenu_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(293, 6);
            // 
            // resetSettingsMenu
            // 
            this.resetSettingsMenu.Name = "resetSettingsMenu";
            this.resetSettingsMenu.Size = new System.Drawing.Size(296, 26);
            this.resetSettingsMenu.Text = "Reset Settings and Close";
            this.resetSettingsMenu.Click += new System.EventHandler(this.resetSettingsMenu_Click);
            // 
            // upgradeSettingsMenu
            // 
            this.upgradeSettingsMenu.Name = "upgradeSettingsMenu";
            this.upgradeSettingsMenu.Size = new System.Drawing.Size(296, 26);
            this.upgradeSettingsMenu.Text = "Upgrade Settings and Close";
            this.upgradeSettingsMenu.Click += new System.EventHandler(this.upgradeSettingsMenu_Click);
            // 
            // openUserconfigMenu
            // 
            this.openUserconfigMenu.Name = "openUserconfigMenu";
            this.openUserconfigMenu.Size = new System.Drawing.Size(296, 26);
            this.openUserconfigMenu.Text = "Open user.config";
            this.openUserconfigMenu.Click += new System.EventHandler(this.openUserconfigMenu_Click);
            // 
            // aboutMenu
            // 
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(69, 25);
            this.aboutMenu.Text = "About";
            this.aboutMenu.Click += new System.EventHandler(this.aboutMenu_Click);
            // 
            // languagesMenu
            // 
            this.languagesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arabicMenu,
            this.czechMenu,
            this.germanMenu,
            this.englishMenu,
            this.spanishMenu,
            this.persianMenu,
            this.frenchMenu,
            this.hungarianMenu,
            this.italianMenu,
            this.japaneseMenu,
            this.koreanMenu,
            this.dutchMenu,
            this.polishMenu,
            this.brazilianPortugueseMenu,
            this.romanianMenu,
            this.russianMenu,
            this.turkishMenu,
            this.simplifiedChineseMenu,
            this.traditionalChineseMenu,
            this.customMenu,
            this.toolStripSeparator7,
            this.translateMenu});
            this.languagesMenu.Name = "languagesMenu";
            this.languagesMenu.Size = new System.Drawing.Size(104, 25);
            this.languagesMenu.Text = "Languages";
            this.languagesMenu.DropDownOpening += new System.EventHandler(this.languagesMenu_DropDownOpening);
            this.languagesMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languagesMenu_DropDownItemClicked);
            // 
            // arabicMenu
            // 
            this.arabicMenu.Image = global::advchange.Properties.Resources.ar;
            this.arabicMenu.Name = "arabicMenu";
            this.arabicMenu.Size = new System.Drawing.Size(238, 26);
            this.arabicMenu.Text = "Arabic";
            // 
            // czechMenu
            // 
            this.czechMenu.Image = global::advchange.Properties.Resources.cs;
            this.czechMenu.Name = "czechMenu";
            this.czechMenu.Size = new System.Drawing.Size(238, 26);
            this.czechMenu.Text = "Czech";
            // 
            // germanMenu
            // 
            this.germanMenu.Image = global::advchange.Properties.Resources.de;
            this.germanMenu.Name = "germanMenu";
            this.germanMenu.Size = new System.Drawing.Size(238, 26);
            this.germanMenu.Text = "German";
            // 
            // englishMenu
            // 
            this.englishMenu.Image = global::advchange.Properties.Resources.en;
            this.englishMenu.Name = "englishMenu";
            this.englishMenu.Size = new System.Drawing.Size(238, 26);
            this.englishMenu.Text = "English";
            // 
            // spanishMenu
            // 
            this.spanishMenu.Image = global::advchange.Properties.Resources.es;
            this.spanishMenu.Name = "spanishMenu";
            this.spanishMenu.Size = new System.Drawing.Size(238, 26);
            this.spanishMenu.Text = "Spanish";
            // 
            // persianMenu
            // 
            this.persianMenu.Image = global::advchange.Properties.Resources.fa;
            this.persianMenu.Name = "persianMenu";
            this.persianMenu.Size = new System.Drawing.Size(238, 26);
            this.persianMenu.Text = "Persian";
            // 
            // frenchMenu
            // 
            this.frenchMenu.Image = global::advchange.Properties.Resources.fr;
            this.frenchMenu.Name = "frenchMenu";
            this.frenchMenu.Size = new System.Drawing.Size(238, 26);
            this.frenchMenu.Text = "French";
            // 
            // hungarianMenu
            // 
            this.hungarianMenu.Image = global::advchange.Properties.Resources.hu;
            this.hungarianMenu.Name = "hungarianMenu";
            this.hungarianMenu.Size = new System.Drawing.Size(238, 26);
            this.hungarianMenu.Text = "Hungarian";
            // 
            // italianMenu
            // 
            this.italianMenu.Image = global::advchange.Properties.Resources.it;
            this.italianMenu.Name = "italianMenu";
            this.italianMenu.Size = new System.Drawing.Size(238, 26);
            this.italianMenu.Text = "Italian";
            // 
            // japaneseMenu
            // 
            this.japaneseMenu.Image = global::advchange.Properties.Resources.ja;
            this.japaneseMenu.Name = "japaneseMenu";
            this.japaneseMenu.Size = new System.Drawing.Size(238, 26);
            this.japaneseMenu.Text = "Japanese";
            // 
            // koreanMenu
            // 
            this.koreanMenu.Image = global::advchange.Properties.Resources.kr;
            this.koreanMenu.Name = "koreanMenu";
            this.koreanMenu.Size = new System.Drawing.Size(238, 26);
            this.koreanMenu.Text = "Korean";
            // 
            // dutchMenu
            // 
            this.dutchMenu.Image = global::advchange.Properties.Resources.nl;
            this.dutchMenu.Name = "dutchMenu";
            this.dutchMenu.Size = new System.Drawing.Size(238, 26);
            this.dutchMenu.Text = "Dutch";
            // 
            // polishMenu
            // 
            this.polishMenu.Image = global::advchange.Properties.Resources.pl;
            this.polishMenu.Name = "polishMenu";
            this.polishMenu.Size = new System.Drawing.Size(238, 26);
            this.polishMenu.Text = "Polish";
            // 
            // brazilianPortugueseMenu
            // 
            this.brazilianPortugueseMenu.Image = global::advchange.Properties.Resources.ptbr;
            this.brazilianPortugueseMenu.Name = "brazilianPortugueseMenu";
            this.brazilianPortugueseMenu.Size = new System.Drawing.Size(238, 26);
            this.brazilianPortugueseMenu.Text = "Brazilian Portuguese";
            // 
            // romanianMenu
            // 
            this.romanianMenu.Image = global::advchange.Properties.Resources.ro;
            this.romanianMenu.Name = "romanianMenu";
            this.romanianMenu.Size = new System.Drawing.Size(238, 26);
            this.romanianMenu.Text = "Romanian";
            // 
            // russianMenu
            // 
            this.russianMenu.Image = global::advchange.Properties.Resources.ru;
            this.russianMenu.Name = "russianMenu";
            this.russianMenu.Size = new System.Drawing.Size(238, 26);
            this.russianMenu.Text = "Russian";
            // 
            // turkishMenu
            // 
            this.turkishMenu.Image = global::advchange.Properties.Resources.tr;
            this.turkishMenu.Name = "turkishMenu";
            this.turkishMenu.Size = new System.Drawing.Size(238, 26);
            this.turkishMenu.Text = "Turkish";
            // 
            // simplifiedChineseMenu
            // 
            this.simplifiedChineseMenu.Image = global::advchange.Properties.Resources.zhcn;
            this.simplifiedChineseMenu.Name = "simplifiedChineseMenu";
            this.simplifiedChineseMenu.Size = new System.Drawing.Size(238, 26);
            this.simplifiedChineseMenu.Text = "Simplified Chinese";
            // 
            // traditionalChineseMenu
            // 
            this.traditionalChineseMenu.Image = global::advchange.Properties.Resources.zhtw;
            this.traditionalChineseMenu.Name = "traditionalChineseMenu";
            this.traditionalChineseMenu.Size = new System.Drawing.Size(238, 26);
            this.traditionalChineseMenu.Text = "Traditional Chinese";
            // 
            // customMenu
            // 
            this.customMenu.Image = global::advchange.Properties.Resources.custom;
            this.customMenu.Name = "customMenu";
            this.customMenu.Size = new System.Drawing.Size(238, 26);
            this.customMenu.Text = "Custom";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(235, 6);
            // 
            // translateMenu
            // 
            this.translateMenu.Image = global::advchange.Properties.Resources.rightarrow;
            this.translateMenu.Name = "translateMenu";
            this.translateMenu.Size = new System.Drawing.Size(238, 26);
            this.translateMenu.Text = "Translate";
            // 
            // fontLayoutPanel
            // 
            this.fontLayoutPanel.ColumnCount = 1;
            this.fontLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fontLayoutPanel.Location = new System.Drawing.Point(0, 29);
            this.fontLayoutPanel.Name = "fontLayoutPanel";
            this.fontLayoutPanel.RowCount = 1;
            this.fontLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.Size = new System.Drawing.Size(642, 197);
            this.fontLayoutPanel.TabIndex = 1;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateCtxMenu,
            this.toolStripSeparator12,
            this.profile1CtxMenu,
            this.profile2CtxMenu,
            this.profile3CtxMenu,
            this.profile4CtxMenu,
            this.defaultCtxMenu,
            this.toolStripSeparator6,
            this.exitCtxMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 198);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // activateCtxMenu
            // 
            this.activateCtxMenu.Name = "activateCtxMenu";
            this.activateCtxMenu.Size = new System.Drawing.Size(143, 26);
            this.activateCtxMenu.Text = "Activate";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(140, 6);
            // 
            // profile1CtxMenu
            // 
            this.profile1CtxMenu.Image = global::advchange.Properties.Resources.number1;
            this.profile1CtxMenu.Name = "profile1CtxMenu";
            this.profile1CtxMenu.Size = new System.Drawing.Size(143, 26);
            this.profile1CtxMenu.Text = "Profile1";
            // 
            // profile2CtxMenu
            // 
            this.profile2CtxMenu.Image = global::advchange.Properties.Resources.number2;
            this.profile2CtxMenu.Name = "profile2CtxMenu";
            this.profile2CtxMenu.Size = new System.Drawing.Size(143, 26);
            this.profile2CtxMenu.Text = "Profile2";
            // 
            // profile3CtxMenu
            // 
            this.profile3CtxMenu.Image = global::advchange.Properties.Resources.number3;
            this.profile3CtxMenu.Name = "profile3CtxMenu";
            this.profile3CtxMenu.Size = new System.Drawing.Size(143, 26);
            this.profile3CtxMenu.Text = "Profile3";
            // 
            // profile4CtxMenu
            // 
            this.profile4CtxMenu.Image = global::advchange.Properties.Resources.number4;
            this.profile4CtxMenu.Name = "profile4CtxMenu";
            this.profile4CtxMenu.Size = new System.Drawing.Size(143, 26);
            this.profile4CtxMenu.Text = "Profile4";
            // 
            // defaultCtxMenu
            // 
            this.defaultCtxMenu.Image = global::advchange.Properties.Resources.number5;
            this.defaultCtxMenu.Name = "defaultCtxMenu";
            this.defaultCtxMenu.Size = new System.Drawing.Size(143, 26);
            this.defaultCtxMenu.Text = "Default";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(140, 6);
            // 
            // exitCtxMenu
            // 
            this.exitCtxMenu.Image = global::advchange.Properties.Resources.exit;
            this.exitCtxMenu.Name = "exitCtxMenu";
            this.exitCtxMenu.Size = new System.Drawing.Size(143, 26);
            this.exitCtxMenu.Text = "Exit";
            // 
            // toolTip1
            // 
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // ctxEditMenuStrip
            // 
            this.ctxEditMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMenu,
            this.pasteMenu,
            this.increaseMenu,
            this.decreaseMenu,
            this.boldNormalMenu,
            this.itemNameMenu});
            this.ctxEditMenuStrip.Name = "ctxEditMenuStrip";
            this.ctxEditMenuStrip.Size = new System.Drawing.Size(189, 160);
            this.ctxEditMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ctxEditMenuStrip_Opening);
            this.ctxEditMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctxEditMenuStrip_ItemClicked);
            // 
            // copyMenu
            // 
            this.copyMenu.Name = "copyMenu";
            this.copyMenu.Size = new System.Drawing.Size(188, 26);
            this.copyMenu.Text = "Copy";
            // 
            // pasteMenu
            // 
            this.pasteMenu.Name = "pasteMenu";
            this.pasteMenu.Size = new System.Drawing.Size(188, 26);
            this.pasteMenu.Text = "Paste";
            // 
            // increaseMenu
            // 
            this.increaseMenu.Name = "increaseMenu";
            this.increaseMenu.Size = new System.Drawing.Size(188, 26);
            this.increaseMenu.Text = "Increase";
            // 
            // decreaseMenu
            // 
            this.decreaseMenu.Name = "decreaseMenu";
            this.decreaseMenu.Size = new System.Drawing.Size(188, 26);
            this.decreaseMenu.Text = "Decrease";
            // 
            // boldNormalMenu
            // 
            this.boldNormalMenu.Name = "boldNormalMenu";
            this.boldNormalMenu.Size = new System.Drawing.Size(188, 26);
            this.boldNormalMenu.Text = "Bold / Normal";
            // 
            // itemNameMenu
            // 
            this.itemNameMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registryMenu,
            this.windowsMenu,
            this.calvodexMenu,
            this.windowsRegistryMenu,
            this.calvodexRegistryMenu});
            this.itemNameMenu.Name = "itemNameMenu";
            this.itemNameMenu.Size = new System.Drawing.Size(188, 26);
            this.itemNameMenu.Text = "Item Name";
            this.itemNameMenu.DropDownOpening += new System.EventHandler(this.itemNameMenu_DropDownOpening);
            this.itemNameMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.itemNameMenu_DropDownItemClicked);
            // 
            // registryMenu
            // 
            this.registryMenu.Name = "registryMenu";
            this.registryMenu.Size = new System.Drawing.Size(230, 26);
            this.registryMenu.Text = "Registry";
            // 
            // windowsMenu
            // 
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(230, 26);
            this.windowsMenu.Text = "Windows";
            // 
            // calvodexMenu
            // 
            this.calvodexMenu.Name = "calvodexMenu";
            this.calvodexMenu.Size = new System.Drawing.Size(230, 26);
            this.calvodexMenu.Text = "CalvoDex";
            // 
            // windowsRegistryMenu
            // 
            this.windowsRegistryMenu.Name = "windowsRegistryMenu";
            this.windowsRegistryMenu.Size = new System.Drawing.Size(230, 26);
            this.windowsRegistryMenu.Text = "Windows [Registry]";
            // 
            // calvodexRegistryMenu
            // 
            this.calvodexRegistryMenu.Name = "calvodexRegistryMenu";
            this.calvodexRegistryMenu.Size = new System.Drawing.Size(230, 26);
            this.calvodexRegistryMenu.Text = "CalvoDex [Registry]";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbActivate,
            this.toolStripTheme,
            this.toolStripTop,
            this.toolStripProfile1,
            this.toolStripProfile2,
            this.toolStripProfile3,
            this.toolStripProfile4,
            this.toolStripRefresh,
            this.toolStripIncrease,
            this.toolStripDecrease,
            this.toolStripBold,
            this.lbInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 226);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(642, 30);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbActivate
            // 
            this.lbActivate.Name = "lbActivate";
            this.lbActivate.Size = new System.Drawing.Size(88, 25);
            this.lbActivate.Text = "lbActivate";
            this.lbActivate.Click += new System.EventHandler(this.lbActivate_Click);
            this.lbActivate.MouseEnter += new System.EventHandler(this.lbActivate_MouseEnter);
            this.lbActivate.MouseLeave += new System.EventHandler(this.lbActivate_MouseLeave);
            // 
            // toolStripTheme
            // 
            this.toolStripTheme.AutoSize = false;
            this.toolStripTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTheme.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTheme.Image")));
            this.toolStripTheme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTheme.Margin = new System.Windows.Forms.Padding(20, 2, 0, 0);
            this.toolStripTheme.Name = "toolStripTheme";
            this.toolStripTheme.ShowDropDownArrow = false;
            this.toolStripTheme.Size = new System.Drawing.Size(25, 28);
            this.toolStripTheme.Text = "Theme";
            this.toolStripTheme.Click += new System.EventHandler(this.toolStripTheme_Click);
            // 
            // toolStripTop
            // 
            this.toolStripTop.AutoSize = false;
            this.toolStripTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTop.Image")));
            this.toolStripTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTop.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.ShowDropDownArrow = false;
            this.toolStripTop.Size = new System.Drawing.Size(25, 28);
            this.toolStripTop.Text = "Top";
            this.toolStripTop.Click += new System.EventHandler(this.toolStripTop_Click);
            // 
            // toolStripProfile1
            // 
            this.toolStripProfile1.AutoSize = false;
            this.toolStripProfile1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile1.Image")));
            this.toolStripProfile1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile1.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile1.Name = "toolStripProfile1";
            this.toolStripProfile1.ShowDropDownArrow = false;
            this.toolStripProfile1.Size = new System.Drawing.Size(25, 28);
            this.toolStripProfile1.Text = "Profile1";
            this.toolStripProfile1.Click += new System.EventHandler(this.toolStripProfile1_Click);
            // 
            // toolStripProfile2
            // 
            this.toolStripProfile2.AutoSize = false;
            this.toolStripProfile2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile2.Image")));
            this.toolStripProfile2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile2.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile2.Name = "toolStripProfile2";
            this.toolStripProfile2.ShowDropDownArrow = false;
            this.toolStripProfile2.Size = new System.Drawing.Size(25, 28);
            this.toolStripProfile2.Text = "Profile2";
            this.toolStripProfile2.Click += new System.EventHandler(this.toolStripProfile2_Click);
            // 
            // toolStripProfile3
            // 
            this.toolStripProfile3.AutoSize = false;
            this.toolStripProfile3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile3.Image")));
            this.toolStripProfile3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile3.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile3.Name = "toolStripProfile3";
            this.toolStripProfile3.ShowDropDownArrow = false;
            this.toolStripProfile3.Size = new System.Drawing.Size(25, 28);
            this.toolStripProfile3.Text = "Profile3";
            this.toolStripProfile3.Click += new System.EventHandler(this.toolStripProfile3_Click);
            // 
            // toolStripProfile4
            // 
            this.toolStripProfile4.AutoSize = false;
            this.toolStripProfile4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile4.Image")));
            this.toolStripProfile4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile4.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile4.Name = "toolStripProfile4";
            this.toolStripProfile4.ShowDropDownArrow = false;
            this.toolStripProfile4.Size = new System.Drawing.Size(25, 28);
            this.toolStripProfile4.Text = "Profile4";
            this.toolStripProfile4.Click += new System.EventHandler(this.toolStripProfile4_Click);
            // 
            // toolStripRefresh
            // 
            this.toolStripRefresh.AutoSize = false;
            this.toolStripRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripRefresh.Image")));
            this.toolStripRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripRefresh.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripRefresh.Name = "toolStripRefresh";
            this.toolStripRefresh.ShowDropDownArrow = false;
            this.toolStripRefresh.Size = new System.Drawing.Size(25, 28);
            this.toolStripRefresh.Text = "Refresh";
            this.toolStripRefresh.Click += new System.EventHandler(this.toolStripRefresh_Click);
            // 
            // toolStripIncrease
            // 
            this.toolStripIncrease.AutoSize = false;
            this.toolStripIncrease.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripIncrease.Image = ((System.Drawing.Image)(resources.GetObject("toolStripIncrease.Image")));
            this.toolStripIncrease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripIncrease.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripIncrease.Name = "toolStripIncrease";
            this.toolStripIncrease.ShowDropDownArrow = false;
            this.toolStripIncrease.Size = new System.Drawing.Size(25, 28);
            this.toolStripIncrease.Text = "Increase";
            this.toolStripIncrease.Click += new System.EventHandler(this.toolStripIncrease_Click);
            // 
            // toolStripDecrease
            // 
            this.toolStripDecrease.AutoSize = false;
            this.toolStripDecrease.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDecrease.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDecrease.Image")));
            this.toolStripDecrease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDecrease.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripDecrease.Name = "toolStripDecrease";
            this.toolStripDecrease.ShowDropDownArrow = false;
            this.toolStripDecrease.Size = new System.Drawing.Size(25, 28);
            this.toolStripDecrease.Text = "Decrease";
            this.toolStripDecrease.Click += new System.EventHandler(this.toolStripDecrease_Click);
            // 
            // toolStripBold
            // 
            this.toolStripBold.AutoSize = false;
            this.toolStripBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBold.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBold.Image")));
            this.toolStripBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBold.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripBold.Name = "toolStripBold";
            this.toolStripBold.ShowDropDownArrow = false;
            this.toolStripBold.Size = new System.Drawing.Size(25, 28);
            this.toolStripBold.Text = "Bold";
            this.toolStripBold.Click += new System.EventHandler(this.toolStripBold_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(41, 25);
            this.lbInfo.Text = "Info";
            // 
            // ctxEditAllMenuStrip
            // 
            this.ctxEditAllMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allPasteMenu,
            this.allIncreaseMenu,
            this.allDecreaseMenu,
            this.allBoldNormalMenu});
            this.ctxEditAllMenuStrip.Name = "ctxEditAllMenuStrip";
            this.ctxEditAllMenuStrip.Size = new System.Drawing.Size(224, 108);
            this.ctxEditAllMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ctxEditAllMenuStrip_Opening);
            this.ctxEditAllMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctxEditAllMenuStrip_ItemClicked);
            // 
            // allPasteMenu
            // 
            this.allPasteMenu.Name = "allPasteMenu";
            this.allPasteMenu.Size = new System.Drawing.Size(223, 26);
            this.allPasteMenu.Text = "All - Paste";
            // 
            // allIncreaseMenu
            // 
            this.allIncreaseMenu.Name = "allIncreaseMenu";
            this.allIncreaseMenu.Size = new System.Drawing.Size(223, 26);
            this.allIncreaseMenu.Text = "All - Increase";
            // 
            // allDecreaseMenu
            // 
            this.allDecreaseMenu.Name = "allDecreaseMenu";
            this.allDecreaseMenu.Size = new System.Drawing.Size(223, 26);
            this.allDecreaseMenu.Text = "All - Decrease";
            // 
            // allBoldNormalMenu
            // 
            this.allBoldNormalMenu.Name = "allBoldNormalMenu";
            this.allBoldNormalMenu.Size = new System.Drawing.Size(223, 26);
            this.allBoldNormalMenu.Text = "All - Bold / Normal";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 256);
            this.Controls.Add(this.fontLayoutPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ctxEditMenuStrip.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ctxEditAllMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem loadMenu;
        private System.Windows.Forms.ToolStripMenuItem refreshMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem profile1LoadMenu;
        private System.Windows.Forms.ToolStripMenuItem profile2LoadMenu;
        private System.Windows.Forms.ToolStripMenuItem profile3LoadMenu;
        private System.Windows.Forms.ToolStripMenuItem profile4LoadMenu;
        private System.Windows.Forms.ToolStripMenuItem saveMenu;
        private System.Windows.Forms.ToolStripMenuItem profile1SaveMenu;
        private System.Windows.Forms.ToolStripMenuItem profile2SaveMenu;
        private System.Windows.Forms.ToolStripMenuItem profile3SaveMenu;
        private System.Windows.Forms.ToolStripMenuItem profile4SaveMenu;
        private System.Windows.Forms.TableLayoutPanel fontLayoutPanel;
        private System.Windows.Forms.ToolStripMenuItem applyMenu;
        private System.Windows.Forms.ToolStripMenuItem othersMenu;
        private System.Windows.Forms.ToolStripMenuItem recalcSizesMenu;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem profile1CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem profile2CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem profile3CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem profile4CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem exitCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem recalcModeMenu;
        private System.Windows.Forms.ToolStripMenuItem enableRecalcMenu;
        private System.Windows.Forms.ToolStripMenuItem onlyExitMenu;
        private System.Windows.Forms.ToolStripMenuItem disableRecalcMenu;
        private System.Windows.Forms.ToolStripMenuItem exportProfilesMenu;
        private System.Windows.Forms.ToolStripMenuItem importProfilesMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem startWithRecentMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultCtxMenu;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem scrollbarSizeMenu;
        private System.Windows.Forms.ToolStripMenuItem menuMinimumMenu;
        private System.Windows.Forms.ToolStripMenuItem titleMinimumMenu;
        private System.Windows.Forms.ToolStripMenuItem advancedMenu;
        private System.Windows.Forms.ToolStripMenuItem enableMenu;
        private System.Windows.Forms.ToolStripMenuItem restoreFontsAndRestartMenu;
        private System.Windows.Forms.ToolStripMenuItem saveGenericMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem autostartMenu;
        private System.Windows.Forms.ToolStripMenuItem applyForcedMenu;
        private System.Windows.Forms.ToolStripMenuItem resetSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem upgradeSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem openUserconfigMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ContextMenuStrip ctxEditMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem copyMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteMenu;
        private System.Windows.Forms.ToolStripMenuItem increaseMenu;
        private System.Windows.Forms.ToolStripMenuItem decreaseMenu;
        private System.Windows.Forms.ToolStripMenuItem boldNormalMenu;
        public System.Windows.Forms.ToolStripMenuItem languagesMenu;
        private System.Windows.Forms.ToolStripMenuItem englishMenu;
        private System.Windows.Forms.ToolStripMenuItem hungarianMenu;
        private System.Windows.Forms.ToolStripMenuItem customMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripMenuItem translateMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbActivate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripTop;
        private System.Windows.Forms.ToolStripDropDownButton toolStripTheme;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripRefresh;
        private System.Windows.Forms.ToolStripDropDownButton toolStripIncrease;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDecrease;
        private System.Windows.Forms.ToolStripDropDownButton toolStripBold;
        private System.Windows.Forms.ToolStripStatusLabel lbInfo;
        private System.Windows.Forms.ToolStripMenuItem showSecondTitleMenu;
        private System.Windows.Forms.ToolStripMenuItem itemNameMenu;
        private System.Windows.Forms.ToolStripMenuItem registryMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem calvodexMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsRegistryMenu;
        private System.Windows.Forms.ToolStripMenuItem calvodexRegistryMenu;
        private System.Windows.Forms.ContextMenuStrip ctxEditAllMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem allPasteMenu;
        private System.Windows.Forms.ToolStripMenuItem allIncreaseMenu;
        private System.Windows.Forms.ToolStripMenuItem allDecreaseMenu;
        private System.Windows.Forms.ToolStripMenuItem allBoldNormalMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem minimizeToSystemTrayMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem hotkeysMenu;
        private System.Windows.Forms.ToolStripMenuItem f1F6Menu;
        private System.Windows.Forms.ToolStripMenuItem normal16Menu;
        private System.Windows.Forms.ToolStripMenuItem num1Num6Menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem altControlMenu;
        private System.Windows.Forms.ToolStripMenuItem shiftAltMenu;
        private System.Windows.Forms.ToolStripMenuItem shiftControlMenu;
        private System.Windows.Forms.ToolStripMenuItem altControlShiftMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem enableHotKeysMenu;
        private System.Windows.Forms.ToolStripMenuItem activateCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem brazilianPortugueseMenu;
        private System.Windows.Forms.ToolStripMenuItem koreanMenu;
        private System.Windows.Forms.ToolStripMenuItem spanishMenu;
        private System.Windows.Forms.ToolStripMenuItem frenchMenu;
        private System.Windows.Forms.ToolStripMenuItem polishMenu;
        private System.Windows.Forms.ToolStripMenuItem simplifiedChineseMenu;
        private System.Windows.Forms.ToolStripMenuItem germanMenu;
        private System.Windows.Forms.ToolStripMenuItem traditionalChineseMenu;
        private System.Windows.Forms.ToolStripMenuItem czechMenu;
        private System.Windows.Forms.ToolStripMenuItem russianMenu;
        private System.Windows.Forms.ToolStripMenuItem dutchMenu;
        private System.Windows.Forms.ToolStripMenuItem restoreFontsOnExitMenu;
        private System.Windows.Forms.ToolStripMenuItem italianMenu;
        private System.Windows.Forms.ToolStripMenuItem persianMenu;
        private System.Windows.Forms.ToolStripMenuItem turkishMenu;
        private System.Windows.Forms.ToolStripMenuItem arabicMenu;
        private System.Windows.Forms.ToolStripMenuItem romanianMenu;
        private System.Windows.Forms.ToolStripMenuItem japaneseMenu;
    }
}
