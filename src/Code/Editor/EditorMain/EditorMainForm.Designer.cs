namespace ValleyEditor
{
    partial class EditorMainForm
    {
        /**
         * Required designer variable.
         */
        private System.ComponentModel.IContainer components = null;

        /**
         * Clean up any resources being used.
         * @param disposing : true if managed resources should be disposed.
         */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorMainForm));
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuFile_NewPyramid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuFile_OpenLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuFile_SaveLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuFile_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuTools_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.playLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endPlayModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuHelp_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tsToolBar = new System.Windows.Forms.ToolStrip();
            this.btnToolBar_OpenLevel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnToolBar_NewLevel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboToolBar_RoomNumber = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnToolBar_SaveLevel = new System.Windows.Forms.ToolStripButton();
            this.btnToolBarPlayLevel = new System.Windows.Forms.ToolStripButton();
            this.btnToolBarEndPlayMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panelMainDrawing = new System.Windows.Forms.Panel();
            this.chkShowGrid = new System.Windows.Forms.CheckBox();
            this.chkEnableDisableAudio = new System.Windows.Forms.CheckBox();
            this.tsToolBox = new System.Windows.Forms.ToolStrip();
            this.btnToolBox_SelectStone = new System.Windows.Forms.ToolStripButton();
            this.btnToolBox_SelectGate = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnToolBox_SelectDoor = new System.Windows.Forms.ToolStripButton();
            this.btnToolBox_SelectStair = new System.Windows.Forms.ToolStripButton();
            this.btnToolBox_SelectTorch = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnToolBox_SelectSword = new System.Windows.Forms.ToolStripButton();
            this.btnToolBox_SelectAxe = new System.Windows.Forms.ToolStripButton();
            this.btnToolBox_SelectTreasure = new System.Windows.Forms.ToolStripButton();
            this.btnToolBox_SelectMonster = new System.Windows.Forms.ToolStripButton();
            this.tsWallTorch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNormalTorch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelectEntryGate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelectExitGate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelectEntryGateSW = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSelectExitGateSW = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainMenu.SuspendLayout();
            this.tsToolBar.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tsToolBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnuMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuMainMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mnuMainMenu.Size = new System.Drawing.Size(831, 24);
            this.mnuMainMenu.TabIndex = 0;
            this.mnuMainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuFile_NewPyramid,
            this.toolStripSeparator1,
            this.btnMenuFile_OpenLevel,
            this.btnMenuFile_SaveLevel,
            this.toolStripSeparator2,
            this.btnMenuFile_Export,
            this.toolStripSeparator3,
            this.btnMenuFile_Exit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.fileToolStripMenuItem.Text = "&ملف";
            // 
            // btnMenuFile_NewPyramid
            // 
            this.btnMenuFile_NewPyramid.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuFile_NewPyramid.Image")));
            this.btnMenuFile_NewPyramid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMenuFile_NewPyramid.Name = "btnMenuFile_NewPyramid";
            this.btnMenuFile_NewPyramid.Size = new System.Drawing.Size(245, 22);
            this.btnMenuFile_NewPyramid.Text = "إنشاء هرم جديد ...";
            this.btnMenuFile_NewPyramid.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
            // 
            // btnMenuFile_OpenLevel
            // 
            this.btnMenuFile_OpenLevel.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuFile_OpenLevel.Image")));
            this.btnMenuFile_OpenLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMenuFile_OpenLevel.Name = "btnMenuFile_OpenLevel";
            this.btnMenuFile_OpenLevel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.btnMenuFile_OpenLevel.Size = new System.Drawing.Size(245, 22);
            this.btnMenuFile_OpenLevel.Text = "&فتح مرحلة هرم ...";
            this.btnMenuFile_OpenLevel.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // btnMenuFile_SaveLevel
            // 
            this.btnMenuFile_SaveLevel.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuFile_SaveLevel.Image")));
            this.btnMenuFile_SaveLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMenuFile_SaveLevel.Name = "btnMenuFile_SaveLevel";
            this.btnMenuFile_SaveLevel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.btnMenuFile_SaveLevel.Size = new System.Drawing.Size(245, 22);
            this.btnMenuFile_SaveLevel.Text = "&حفظ الهرم الحالي كمرحلة ...";
            this.btnMenuFile_SaveLevel.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(242, 6);
            // 
            // btnMenuFile_Export
            // 
            this.btnMenuFile_Export.Name = "btnMenuFile_Export";
            this.btnMenuFile_Export.Size = new System.Drawing.Size(245, 22);
            this.btnMenuFile_Export.Text = "تصدير ...";
            this.btnMenuFile_Export.Click += new System.EventHandler(this.btnMenuFile_Export_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(242, 6);
            // 
            // btnMenuFile_Exit
            // 
            this.btnMenuFile_Exit.Name = "btnMenuFile_Exit";
            this.btnMenuFile_Exit.Size = new System.Drawing.Size(245, 22);
            this.btnMenuFile_Exit.Text = "خ&روج";
            this.btnMenuFile_Exit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuTools_Options,
            this.playLevelToolStripMenuItem,
            this.endPlayModeToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&أدوات";
            // 
            // btnMenuTools_Options
            // 
            this.btnMenuTools_Options.Name = "btnMenuTools_Options";
            this.btnMenuTools_Options.Size = new System.Drawing.Size(173, 22);
            this.btnMenuTools_Options.Text = "&اعدادات المحرر";
            // 
            // playLevelToolStripMenuItem
            // 
            this.playLevelToolStripMenuItem.Name = "playLevelToolStripMenuItem";
            this.playLevelToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.playLevelToolStripMenuItem.Text = "ابدأ لعب مرحلة الهرم";
            this.playLevelToolStripMenuItem.Click += new System.EventHandler(this.playLevelToolStripMenuItem_Click);
            // 
            // endPlayModeToolStripMenuItem
            // 
            this.endPlayModeToolStripMenuItem.Name = "endPlayModeToolStripMenuItem";
            this.endPlayModeToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.endPlayModeToolStripMenuItem.Text = "انهاء لعب مرحلة الهرم";
            this.endPlayModeToolStripMenuItem.Click += new System.EventHandler(this.endPlayModeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.btnMenuHelp_About});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.helpToolStripMenuItem.Text = "&تعليمات";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(149, 6);
            // 
            // btnMenuHelp_About
            // 
            this.btnMenuHelp_About.Name = "btnMenuHelp_About";
            this.btnMenuHelp_About.Size = new System.Drawing.Size(152, 22);
            this.btnMenuHelp_About.Text = "&عن المط&ورين ...";
            // 
            // tsToolBar
            // 
            this.tsToolBar.Dock = System.Windows.Forms.DockStyle.None;
            this.tsToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsToolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnToolBar_OpenLevel,
            this.toolStripSeparator6,
            this.btnToolBar_NewLevel,
            this.toolStripSeparator7,
            this.toolStripLabel1,
            this.cboToolBar_RoomNumber,
            this.toolStripSeparator8,
            this.btnToolBar_SaveLevel,
            this.btnToolBarPlayLevel,
            this.btnToolBarEndPlayMode});
            this.tsToolBar.Location = new System.Drawing.Point(445, 24);
            this.tsToolBar.Name = "tsToolBar";
            this.tsToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsToolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsToolBar.Size = new System.Drawing.Size(343, 27);
            this.tsToolBar.TabIndex = 0;
            // 
            // btnToolBar_OpenLevel
            // 
            this.btnToolBar_OpenLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToolBar_OpenLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBar_OpenLevel.Image = global::ValleyEditor.Properties.Resources.Open;
            this.btnToolBar_OpenLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBar_OpenLevel.Name = "btnToolBar_OpenLevel";
            this.btnToolBar_OpenLevel.Size = new System.Drawing.Size(24, 24);
            this.btnToolBar_OpenLevel.Text = "فتح مرحلة هرم محفوظة";
            this.btnToolBar_OpenLevel.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 27);
            // 
            // btnToolBar_NewLevel
            // 
            this.btnToolBar_NewLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToolBar_NewLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBar_NewLevel.Image = global::ValleyEditor.Properties.Resources.NewLevel;
            this.btnToolBar_NewLevel.ImageTransparentColor = System.Drawing.Color.White;
            this.btnToolBar_NewLevel.Name = "btnToolBar_NewLevel";
            this.btnToolBar_NewLevel.Size = new System.Drawing.Size(24, 24);
            this.btnToolBar_NewLevel.Text = "انشاء مرحلة هرم جديدة";
            this.btnToolBar_NewLevel.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(80, 24);
            this.toolStripLabel1.Text = "الحجرة الحالية :-";
            // 
            // cboToolBar_RoomNumber
            // 
            this.cboToolBar_RoomNumber.Name = "cboToolBar_RoomNumber";
            this.cboToolBar_RoomNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboToolBar_RoomNumber.Size = new System.Drawing.Size(120, 27);
            this.cboToolBar_RoomNumber.Text = "رقم الحجرة";
            this.cboToolBar_RoomNumber.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 27);
            // 
            // btnToolBar_SaveLevel
            // 
            this.btnToolBar_SaveLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToolBar_SaveLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBar_SaveLevel.Image = global::ValleyEditor.Properties.Resources.Save;
            this.btnToolBar_SaveLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBar_SaveLevel.Name = "btnToolBar_SaveLevel";
            this.btnToolBar_SaveLevel.Size = new System.Drawing.Size(24, 24);
            this.btnToolBar_SaveLevel.Text = "حفظ الهرم كمرحلة";
            this.btnToolBar_SaveLevel.Click += new System.EventHandler(this.btnToolBar_SaveLevel_Click);
            // 
            // btnToolBarPlayLevel
            // 
            this.btnToolBarPlayLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToolBarPlayLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBarPlayLevel.Image = global::ValleyEditor.Properties.Resources.play_level;
            this.btnToolBarPlayLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBarPlayLevel.Name = "btnToolBarPlayLevel";
            this.btnToolBarPlayLevel.Size = new System.Drawing.Size(24, 24);
            this.btnToolBarPlayLevel.Text = "ابدأ لعب واختبار مرحلة الهرم";
            this.btnToolBarPlayLevel.Click += new System.EventHandler(this.btnToolBarPlayLevel_Click);
            // 
            // btnToolBarEndPlayMode
            // 
            this.btnToolBarEndPlayMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToolBarEndPlayMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBarEndPlayMode.Image = global::ValleyEditor.Properties.Resources.stop_level;
            this.btnToolBarEndPlayMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBarEndPlayMode.Name = "btnToolBarEndPlayMode";
            this.btnToolBarEndPlayMode.Size = new System.Drawing.Size(24, 24);
            this.btnToolBarEndPlayMode.Text = "انهاء لعب الهرم الحالي";
            this.btnToolBarEndPlayMode.Click += new System.EventHandler(this.btnToolBarEndPlayMode_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.chkShowGrid);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelMainDrawing);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.chkEnableDisableAudio);
            this.toolStripContainer1.ContentPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(768, 633);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // toolStripContainer1.LeftToolStripPanel
            // 
            this.toolStripContainer1.LeftToolStripPanel.Controls.Add(this.tsToolBox);
            this.toolStripContainer1.LeftToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripContainer1.LeftToolStripPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(831, 684);
            this.toolStripContainer1.TabIndex = 9;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnuMainMenu);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsToolBar);
            this.toolStripContainer1.TopToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripContainer1.TopToolStripPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panelMainDrawing
            // 
            this.panelMainDrawing.Location = new System.Drawing.Point(12, 36);
            this.panelMainDrawing.Name = "panelMainDrawing";
            this.panelMainDrawing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelMainDrawing.Size = new System.Drawing.Size(750, 587);
            this.panelMainDrawing.TabIndex = 11;
            // 
            // chkShowGrid
            // 
            this.chkShowGrid.AutoSize = true;
            this.chkShowGrid.Location = new System.Drawing.Point(653, 13);
            this.chkShowGrid.Name = "chkShowGrid";
            this.chkShowGrid.Size = new System.Drawing.Size(109, 17);
            this.chkShowGrid.TabIndex = 10;
            this.chkShowGrid.Text = "إظهار شبكة الخلايا";
            this.chkShowGrid.UseVisualStyleBackColor = true;
            this.chkShowGrid.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkEnableDisableAudio
            // 
            this.chkEnableDisableAudio.AutoSize = true;
            this.chkEnableDisableAudio.Location = new System.Drawing.Point(524, 13);
            this.chkEnableDisableAudio.Name = "chkEnableDisableAudio";
            this.chkEnableDisableAudio.Size = new System.Drawing.Size(123, 17);
            this.chkEnableDisableAudio.TabIndex = 12;
            this.chkEnableDisableAudio.Text = "تشغيل / فصل الصوت";
            this.chkEnableDisableAudio.UseVisualStyleBackColor = true;
            this.chkEnableDisableAudio.CheckedChanged += new System.EventHandler(this.chkEnableDisableAudio_CheckedChanged);
            // 
            // tsToolBox
            // 
            this.tsToolBox.Dock = System.Windows.Forms.DockStyle.None;
            this.tsToolBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tsToolBox.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsToolBox.ImageScalingSize = new System.Drawing.Size(50, 50);
            this.tsToolBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnToolBox_SelectStone,
            this.btnToolBox_SelectGate,
            this.btnToolBox_SelectDoor,
            this.btnToolBox_SelectStair,
            this.btnToolBox_SelectTorch,
            this.btnToolBox_SelectSword,
            this.btnToolBox_SelectAxe,
            this.btnToolBox_SelectTreasure,
            this.btnToolBox_SelectMonster});
            this.tsToolBox.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsToolBox.Location = new System.Drawing.Point(0, 3);
            this.tsToolBox.Name = "tsToolBox";
            this.tsToolBox.Padding = new System.Windows.Forms.Padding(0);
            this.tsToolBox.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsToolBox.Size = new System.Drawing.Size(63, 515);
            this.tsToolBox.TabIndex = 0;
            // 
            // btnToolBox_SelectStone
            // 
            this.btnToolBox_SelectStone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectStone.Image = global::ValleyEditor.Properties.Resources.Stones;
            this.btnToolBox_SelectStone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectStone.Name = "btnToolBox_SelectStone";
            this.btnToolBox_SelectStone.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectStone.Text = "Stone";
            this.btnToolBox_SelectStone.Click += new System.EventHandler(this.btnToolBox_SelectStone_Click);
            // 
            // btnToolBox_SelectGate
            // 
            this.btnToolBox_SelectGate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectGate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSelectEntryGate,
            this.tsSelectExitGate,
            this.tsSelectEntryGateSW,
            this.tsSelectExitGateSW});
            this.btnToolBox_SelectGate.Image = global::ValleyEditor.Properties.Resources.Gate;
            this.btnToolBox_SelectGate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectGate.Name = "btnToolBox_SelectGate";
            this.btnToolBox_SelectGate.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectGate.Text = "Gate";
            this.btnToolBox_SelectGate.Click += new System.EventHandler(this.btnToolBox_SelectGate_Click);
            // 
            // btnToolBox_SelectDoor
            // 
            this.btnToolBox_SelectDoor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectDoor.Image = global::ValleyEditor.Properties.Resources.Door;
            this.btnToolBox_SelectDoor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectDoor.Name = "btnToolBox_SelectDoor";
            this.btnToolBox_SelectDoor.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectDoor.Text = "Door";
            this.btnToolBox_SelectDoor.Click += new System.EventHandler(this.btnToolBox_SelectDoor_Click);
            // 
            // btnToolBox_SelectStair
            // 
            this.btnToolBox_SelectStair.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectStair.Image = global::ValleyEditor.Properties.Resources.Stair;
            this.btnToolBox_SelectStair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectStair.Name = "btnToolBox_SelectStair";
            this.btnToolBox_SelectStair.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectStair.Text = "Stair";
            this.btnToolBox_SelectStair.Click += new System.EventHandler(this.btnToolBox_SelectStair_Click);
            // 
            // btnToolBox_SelectTorch
            // 
            this.btnToolBox_SelectTorch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectTorch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsWallTorch,
            this.tsNormalTorch});
            this.btnToolBox_SelectTorch.Image = ((System.Drawing.Image)(resources.GetObject("btnToolBox_SelectTorch.Image")));
            this.btnToolBox_SelectTorch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectTorch.Name = "btnToolBox_SelectTorch";
            this.btnToolBox_SelectTorch.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectTorch.Text = "Torch";
            this.btnToolBox_SelectTorch.Click += new System.EventHandler(this.btnToolBox_SelectTorch_Click);
            // 
            // btnToolBox_SelectSword
            // 
            this.btnToolBox_SelectSword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectSword.Image = global::ValleyEditor.Properties.Resources.Sowrd;
            this.btnToolBox_SelectSword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectSword.Name = "btnToolBox_SelectSword";
            this.btnToolBox_SelectSword.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectSword.Text = "Sword";
            this.btnToolBox_SelectSword.Click += new System.EventHandler(this.btnToolBox_SelectSword_Click);
            // 
            // btnToolBox_SelectAxe
            // 
            this.btnToolBox_SelectAxe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectAxe.Image = global::ValleyEditor.Properties.Resources.Axs;
            this.btnToolBox_SelectAxe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectAxe.Name = "btnToolBox_SelectAxe";
            this.btnToolBox_SelectAxe.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectAxe.Text = "Axe";
            this.btnToolBox_SelectAxe.Click += new System.EventHandler(this.btnToolBox_SelectAxe_Click);
            // 
            // btnToolBox_SelectTreasure
            // 
            this.btnToolBox_SelectTreasure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectTreasure.Image = global::ValleyEditor.Properties.Resources.Orb;
            this.btnToolBox_SelectTreasure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectTreasure.Name = "btnToolBox_SelectTreasure";
            this.btnToolBox_SelectTreasure.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectTreasure.Text = "Treasure";
            this.btnToolBox_SelectTreasure.Click += new System.EventHandler(this.btnToolBox_SelectTreasure_Click);
            // 
            // btnToolBox_SelectMonster
            // 
            this.btnToolBox_SelectMonster.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolBox_SelectMonster.Image = global::ValleyEditor.Properties.Resources.Beast;
            this.btnToolBox_SelectMonster.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBox_SelectMonster.Name = "btnToolBox_SelectMonster";
            this.btnToolBox_SelectMonster.Size = new System.Drawing.Size(62, 54);
            this.btnToolBox_SelectMonster.Text = "Monster";
            this.btnToolBox_SelectMonster.Click += new System.EventHandler(this.btnToolBox_SelectMonster_Click);
            // 
            // tsWallTorch
            // 
            this.tsWallTorch.CheckOnClick = true;
            this.tsWallTorch.Name = "tsWallTorch";
            this.tsWallTorch.Size = new System.Drawing.Size(185, 22);
            this.tsWallTorch.Text = "مشعل حائط";
            this.tsWallTorch.Click += new System.EventHandler(this.tsWallTorch_Click);
            // 
            // tsNormalTorch
            // 
            this.tsNormalTorch.CheckOnClick = true;
            this.tsNormalTorch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsNormalTorch.Name = "tsNormalTorch";
            this.tsNormalTorch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsNormalTorch.Size = new System.Drawing.Size(185, 22);
            this.tsNormalTorch.Text = "مشعل يمكن حمله";
            this.tsNormalTorch.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsNormalTorch.Click += new System.EventHandler(this.tsNormalTorch_Click);
            // 
            // tsSelectEntryGate
            // 
            this.tsSelectEntryGate.CheckOnClick = true;
            this.tsSelectEntryGate.Name = "tsSelectEntryGate";
            this.tsSelectEntryGate.Size = new System.Drawing.Size(174, 22);
            this.tsSelectEntryGate.Text = "باب الدخول";
            this.tsSelectEntryGate.Click += new System.EventHandler(this.tsSelectEntryGate_Click);
            // 
            // tsSelectExitGate
            // 
            this.tsSelectExitGate.CheckOnClick = true;
            this.tsSelectExitGate.Name = "tsSelectExitGate";
            this.tsSelectExitGate.Size = new System.Drawing.Size(174, 22);
            this.tsSelectExitGate.Text = "باب الخروج";
            this.tsSelectExitGate.Click += new System.EventHandler(this.tsSelectExitGate_Click);
            // 
            // tsSelectEntryGateSW
            // 
            this.tsSelectEntryGateSW.CheckOnClick = true;
            this.tsSelectEntryGateSW.Name = "tsSelectEntryGateSW";
            this.tsSelectEntryGateSW.Size = new System.Drawing.Size(174, 22);
            this.tsSelectEntryGateSW.Text = "مفتاح باب الدخول";
            this.tsSelectEntryGateSW.Click += new System.EventHandler(this.tsSelectEntryGateSW_Click);
            // 
            // tsSelectExitGateSW
            // 
            this.tsSelectExitGateSW.CheckOnClick = true;
            this.tsSelectExitGateSW.Name = "tsSelectExitGateSW";
            this.tsSelectExitGateSW.Size = new System.Drawing.Size(174, 22);
            this.tsSelectExitGateSW.Text = "مفتاح باب الخروج";
            this.tsSelectExitGateSW.Click += new System.EventHandler(this.tsSelectExitGateSW_Click);
            // 
            // EditorMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 684);
            this.Controls.Add(this.toolStripContainer1);
            this.MainMenuStrip = this.mnuMainMenu;
            this.Name = "EditorMainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "محرر مراحل لعبة وادي الملوك";
            this.SizeChanged += new System.EventHandler(this.KVform_main_SizeChanged);
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.tsToolBar.ResumeLayout(false);
            this.tsToolBar.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tsToolBox.ResumeLayout(false);
            this.tsToolBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnMenuTools_Options;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem btnMenuHelp_About;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnMenuFile_NewPyramid;
        private System.Windows.Forms.ToolStripMenuItem btnMenuFile_OpenLevel;
        private System.Windows.Forms.ToolStripMenuItem btnMenuFile_SaveLevel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnMenuFile_Exit;
        private System.Windows.Forms.ToolStrip tsToolBar;
        private System.Windows.Forms.ToolStripButton btnToolBar_OpenLevel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnToolBar_NewLevel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cboToolBar_RoomNumber;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnToolBar_SaveLevel;
        private System.Windows.Forms.ToolStripMenuItem playLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem endPlayModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnToolBarPlayLevel;
        private System.Windows.Forms.ToolStripButton btnToolBarEndPlayMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnMenuFile_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.Panel panelMainDrawing;
        private System.Windows.Forms.CheckBox chkShowGrid;
        private System.Windows.Forms.CheckBox chkEnableDisableAudio;
        private System.Windows.Forms.ToolStrip tsToolBox;
        private System.Windows.Forms.ToolStripButton btnToolBox_SelectStone;
        private System.Windows.Forms.ToolStripButton btnToolBox_SelectDoor;
        private System.Windows.Forms.ToolStripButton btnToolBox_SelectStair;
        private System.Windows.Forms.ToolStripButton btnToolBox_SelectSword;
        private System.Windows.Forms.ToolStripButton btnToolBox_SelectAxe;
        private System.Windows.Forms.ToolStripButton btnToolBox_SelectTreasure;
        private System.Windows.Forms.ToolStripButton btnToolBox_SelectMonster;
        private System.Windows.Forms.ToolStripDropDownButton btnToolBox_SelectGate;
        private System.Windows.Forms.ToolStripDropDownButton btnToolBox_SelectTorch;
        private System.Windows.Forms.ToolStripMenuItem tsWallTorch;
        private System.Windows.Forms.ToolStripMenuItem tsNormalTorch;
        private System.Windows.Forms.ToolStripMenuItem tsSelectEntryGate;
        private System.Windows.Forms.ToolStripMenuItem tsSelectExitGate;
        private System.Windows.Forms.ToolStripMenuItem tsSelectEntryGateSW;
        private System.Windows.Forms.ToolStripMenuItem tsSelectExitGateSW;
        private GameEd.GameEdControl gameEd;
    }
}
