/*
 * A Windows Forms editor window that shows skill records in a 28-column grid, loads and saves them
 * through BMDFile, and writes them out as a tab-separated text file. The constructor builds every
 * control in InitializeComponent. Opening a file fills the grid and the progress bar through
 * BMDFile.Open, and only after that are the Save and Export items enabled, since they start
 * disabled. Saving hands the whole grid to BMDFile.Save, while export reads cells straight from
 * the grid by column index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Tools
{
    public partial class eSkill : Form
    {
        /// <summary>
        /// exportBMD reads columns 0 to 24 of this grid by position, so the column order given to
        /// Columns.AddRange decides which value lands in which output field; the last three columns
        /// (s26 to s28) are never exported.
        /// </summary>
        private DataGridView BMDData;
        private ToolStrip toolStrip1;
        private MenuStrip eMenu;
        private ToolStripMenuItem eFile;
        private ToolStripMenuItem eOpen;
        private ToolStripMenuItem eSave;
        private ToolStripMenuItem eClose;
        private ToolStripMenuItem eEdit;
        private ToolStripButton bOpen;
        private ToolStripButton bSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bCut;
        private ToolStripButton bCopy;
        private ToolStripButton bPaste;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bUndo;
        private ToolStripButton bRedo;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bFind;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem eCut;
        private ToolStripMenuItem eCopy;
        private ToolStripMenuItem ePaste;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem eUndo;
        private ToolStripMenuItem eRedo;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem eFind;
        private Label eFolder;
        private ProgressBar eProgress;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton bExport;
        private ToolStripMenuItem eExport;
        private ToolStripSeparator toolStripSeparator8;
        private DataGridViewTextBoxColumn sName;
        private DataGridViewTextBoxColumn sLevel;
        private DataGridViewTextBoxColumn sDamage;
        private DataGridViewTextBoxColumn sReqMana;
        private DataGridViewTextBoxColumn sReqAG;
        private DataGridViewTextBoxColumn sDistance;
        private DataGridViewTextBoxColumn sDelay;
        private DataGridViewTextBoxColumn sReqEne;
        private DataGridViewTextBoxColumn sReqLvl;
        private DataGridViewTextBoxColumn sProp1;
        private DataGridViewTextBoxColumn sUseType;
        private DataGridViewTextBoxColumn sBrand;
        private DataGridViewTextBoxColumn sReqStatus0;
        private DataGridViewTextBoxColumn sReqStatus1;
        private DataGridViewTextBoxColumn sReqStatus2;
        private DataGridViewTextBoxColumn sSM;
        private DataGridViewTextBoxColumn sBK;
        private DataGridViewTextBoxColumn sFE;
        private DataGridViewTextBoxColumn sMG;
        private DataGridViewTextBoxColumn sDL;
        private DataGridViewTextBoxColumn sSU;
        private DataGridViewTextBoxColumn sRF;
        private DataGridViewTextBoxColumn sRank;
        private DataGridViewTextBoxColumn sIconNumber;
        private DataGridViewTextBoxColumn sSkillType;
        private DataGridViewTextBoxColumn s26;
        private DataGridViewTextBoxColumn s27;
        private DataGridViewTextBoxColumn s28;
        /// <summary>
        /// Can be null; DisposeComponents checks it before disposing.
        /// </summary>
        private System.ComponentModel.Container components;
        public eSkill()
        {
            // If InitializeComponent throws, this flag stays false and the finally block disposes
            // the half-built form before the exception leaves the constructor.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Called from Dispose(true) to release the component container.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        /// <summary>
        /// Grid initialization and layout are suspended while properties are set and resumed at the
        /// end, so layout runs once. Users cannot add or delete rows, so the row count is whatever
        /// the loader puts there. MaxInputLength caps typed characters per column, for example 32
        /// for Name and 1 for each class column.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(eSkill));
            this.BMDData = new DataGridView();
            this.sName = new DataGridViewTextBoxColumn();
            this.sLevel = new DataGridViewTextBoxColumn();
            this.sDamage = new DataGridViewTextBoxColumn();
            this.sReqMana = new DataGridViewTextBoxColumn();
            this.sReqAG = new DataGridViewTextBoxColumn();
            this.sDistance = new DataGridViewTextBoxColumn();
            this.sDelay = new DataGridViewTextBoxColumn();
            this.sReqEne = new DataGridViewTextBoxColumn();
            this.sReqLvl = new DataGridViewTextBoxColumn();
            this.sProp1 = new DataGridViewTextBoxColumn();
            this.sUseType = new DataGridViewTextBoxColumn();
            this.sBrand = new DataGridViewTextBoxColumn();
            this.sReqStatus0 = new DataGridViewTextBoxColumn();
            this.sReqStatus1 = new DataGridViewTextBoxColumn();
            this.sReqStatus2 = new DataGridViewTextBoxColumn();
            this.sSM = new DataGridViewTextBoxColumn();
            this.sBK = new DataGridViewTextBoxColumn();
            this.sFE = new DataGridViewTextBoxColumn();
            this.sMG = new DataGridViewTextBoxColumn();
            this.sDL = new DataGridViewTextBoxColumn();
            this.sSU = new DataGridViewTextBoxColumn();
            this.sRF = new DataGridViewTextBoxColumn();
            this.sRank = new DataGridViewTextBoxColumn();
            this.sIconNumber = new DataGridViewTextBoxColumn();
            this.sSkillType = new DataGridViewTextBoxColumn();
            this.s26 = new DataGridViewTextBoxColumn();
            this.s27 = new DataGridViewTextBoxColumn();
            this.s28 = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.bOpen = new ToolStripButton();
            this.bSave = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bCut = new ToolStripButton();
            this.bCopy = new ToolStripButton();
            this.bPaste = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.bUndo = new ToolStripButton();
            this.bRedo = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.bFind = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.bExport = new ToolStripButton();
            this.eMenu = new MenuStrip();
            this.eFile = new ToolStripMenuItem();
            this.eOpen = new ToolStripMenuItem();
            this.eSave = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.eExport = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.eClose = new ToolStripMenuItem();
            this.eEdit = new ToolStripMenuItem();
            this.eCut = new ToolStripMenuItem();
            this.eCopy = new ToolStripMenuItem();
            this.ePaste = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.eUndo = new ToolStripMenuItem();
            this.eRedo = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.eFind = new ToolStripMenuItem();
            this.eFolder = new Label();
            this.eProgress = new ProgressBar();
            ((ISupportInitialize)this.BMDData).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.eMenu.SuspendLayout();
            base.SuspendLayout();
            this.BMDData.AllowUserToAddRows = false;
            this.BMDData.AllowUserToDeleteRows = false;
            this.BMDData.AllowUserToResizeColumns = false;
            this.BMDData.AllowUserToResizeRows = false;
            this.BMDData.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom |
AnchorStyles.Left | AnchorStyles.Right);
            this.BMDData.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular,
System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.BMDData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.BMDData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.BMDData.Columns.AddRange(new DataGridViewColumn[]
			{
				this.sName,
				this.sLevel,
				this.sDamage,
				this.sReqMana,
				this.sReqAG,
				this.sDistance,
				this.sDelay,
				this.sReqEne,
				this.sReqLvl,
				this.sProp1,
				this.sUseType,
				this.sBrand,
				this.sReqStatus0,
				this.sReqStatus1,
				this.sReqStatus2,
				this.sSM,
				this.sBK,
				this.sFE,
				this.sMG,
				this.sDL,
				this.sSU,
				this.sRF,
				this.sRank,
				this.sIconNumber,
				this.sSkillType,
				this.s26,
				this.s27,
				this.s28
			});
            this.BMDData.Location = new System.Drawing.Point(0, 52);
            this.BMDData.Name = "BMDData";
            this.BMDData.RowHeadersWidth = 60;
            this.BMDData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.BMDData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.BMDData.ShowCellErrors = false;
            this.BMDData.ShowCellToolTips = false;
            this.BMDData.ShowEditingIcon = false;
            this.BMDData.ShowRowErrors = false;
            this.BMDData.Size = new System.Drawing.Size(484, 310);
            this.BMDData.TabIndex = 9;
            this.sName.HeaderText = "Name";
            this.sName.MaxInputLength = 32;
            this.sName.MinimumWidth = 200;
            this.sName.Name = "sName";
            this.sName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sName.Width = 200;
            this.sLevel.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sLevel.HeaderText = "Level";
            this.sLevel.MaxInputLength = 5;
            this.sLevel.Name = "sLevel";
            this.sLevel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sLevel.Width = 39;
            this.sDamage.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sDamage.HeaderText = "Damage";
            this.sDamage.MaxInputLength = 5;
            this.sDamage.Name = "sDamage";
            this.sDamage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sDamage.Width = 53;
            this.sReqMana.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sReqMana.HeaderText = "Req. Mana";
            this.sReqMana.MaxInputLength = 5;
            this.sReqMana.Name = "sReqMana";
            this.sReqMana.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sReqMana.Width = 66;
            this.sReqAG.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sReqAG.HeaderText = "Req. AG";
            this.sReqAG.MaxInputLength = 5;
            this.sReqAG.Name = "sReqAG";
            this.sReqAG.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sReqAG.Width = 54;
            this.sDistance.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sDistance.HeaderText = "Distance";
            this.sDistance.MaxInputLength = 10;
            this.sDistance.Name = "sDistance";
            this.sDistance.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sDistance.Width = 55;
            this.sDelay.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sDelay.HeaderText = "Delay";
            this.sDelay.MaxInputLength = 10;
            this.sDelay.Name = "sDelay";
            this.sDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sDelay.Width = 40;
            this.sReqEne.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sReqEne.HeaderText = "Req. Ene";
            this.sReqEne.MaxInputLength = 10;
            this.sReqEne.Name = "sReqEne";
            this.sReqEne.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sReqEne.Width = 58;
            this.sReqLvl.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sReqLvl.HeaderText = "Req. Level";
            this.sReqLvl.MaxInputLength = 5;
            this.sReqLvl.Name = "sReqLvl";
            this.sReqLvl.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sReqLvl.Width = 65;
            this.sProp1.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sProp1.HeaderText = "Prop1";
            this.sProp1.MaxInputLength = 3;
            this.sProp1.Name = "sProp1";
            this.sProp1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sProp1.Width = 41;
            this.sUseType.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sUseType.HeaderText = "Use Type";
            this.sUseType.MaxInputLength = 3;
            this.sUseType.Name = "sUseType";
            this.sUseType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sUseType.Width = 59;
            this.sBrand.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sBrand.HeaderText = "Brand";
            this.sBrand.MaxInputLength = 5;
            this.sBrand.Name = "sBrand";
            this.sBrand.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sBrand.Width = 41;
            this.sReqStatus0.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sReqStatus0.HeaderText = "Req. Status[0]";
            this.sReqStatus0.MaxInputLength = 5;
            this.sReqStatus0.Name = "sReqStatus0";
            this.sReqStatus0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sReqStatus0.Width = 81;
            this.sReqStatus1.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sReqStatus1.HeaderText = "Req. Status[1]";
            this.sReqStatus1.MaxInputLength = 5;
            this.sReqStatus1.Name = "sReqStatus1";
            this.sReqStatus1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sReqStatus1.Width = 81;
            this.sReqStatus2.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sReqStatus2.HeaderText = "Req. Status[2]";
            this.sReqStatus2.MaxInputLength = 5;
            this.sReqStatus2.Name = "sReqStatus2";
            this.sReqStatus2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sReqStatus2.Width = 81;
            this.sSM.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sSM.HeaderText = "DW";
            this.sSM.MaxInputLength = 1;
            this.sSM.Name = "sSM";
            this.sSM.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sSM.Width = 32;
            this.sBK.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sBK.HeaderText = "DK";
            this.sBK.MaxInputLength = 1;
            this.sBK.Name = "sBK";
            this.sBK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sBK.Width = 28;
            this.sFE.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sFE.HeaderText = "FE";
            this.sFE.MaxInputLength = 1;
            this.sFE.Name = "sFE";
            this.sFE.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sFE.Width = 26;
            this.sMG.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sMG.HeaderText = "MG";
            this.sMG.MaxInputLength = 1;
            this.sMG.Name = "sMG";
            this.sMG.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sMG.Width = 30;
            this.sDL.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sDL.HeaderText = "DL";
            this.sDL.MaxInputLength = 1;
            this.sDL.Name = "sDL";
            this.sDL.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sDL.Width = 27;
            this.sSU.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sSU.HeaderText = "SU";
            this.sSU.MaxInputLength = 1;
            this.sSU.Name = "sSU";
            this.sSU.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sSU.Width = 28;
            this.sRF.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sRF.HeaderText = "RF";
            this.sRF.MaxInputLength = 1;
            this.sRF.Name = "sRF";
            this.sRF.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sRF.Width = 27;
            this.sRank.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sRank.HeaderText = "Rank";
            this.sRank.MaxInputLength = 3;
            this.sRank.Name = "sRank";
            this.sRank.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sRank.Width = 39;
            this.sIconNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sIconNumber.HeaderText = "Icon Number";
            this.sIconNumber.MaxInputLength = 5;
            this.sIconNumber.Name = "sIconNumber";
            this.sIconNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sIconNumber.Width = 74;
            this.sSkillType.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.sSkillType.HeaderText = "Skill Type";
            this.sSkillType.MaxInputLength = 5;
            this.sSkillType.Name = "sSkillType";
            this.sSkillType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.sSkillType.Width = 59;
            this.s26.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.s26.HeaderText = "26";
            this.s26.MaxInputLength = 10;
            this.s26.Name = "s26";
            this.s26.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.s26.Width = 25;
            this.s27.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.s27.HeaderText = "27";
            this.s27.MaxInputLength = 10;
            this.s27.Name = "s27";
            this.s27.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.s27.Width = 25;
            this.s28.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.s28.HeaderText = "28";
            this.s28.MaxInputLength = 10;
            this.s28.Name = "s28";
            this.s28.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.s28.Width = 25;
            this.toolStrip1.Anchor = (AnchorStyles.Top | AnchorStyles.Left |
AnchorStyles.Right);
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.bOpen,
				this.bSave,
				this.toolStripSeparator1,
				this.bCut,
				this.bCopy,
				this.bPaste,
				this.toolStripSeparator2,
				this.bUndo,
				this.bRedo,
				this.toolStripSeparator3,
				this.bFind,
				this.toolStripSeparator7,
				this.bExport
			});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(484, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            this.bOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bOpen.Image = (System.Drawing.Image)componentResourceManager.GetObject("bOpen.Image");
            this.bOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpen.Name = "bOpen";
            this.bOpen.Size = new System.Drawing.Size(23, 22);
            this.bOpen.Click += new System.EventHandler(this.openBMD);
            this.bSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bSave.Enabled = false;
            this.bSave.Image = (System.Drawing.Image)componentResourceManager.GetObject("bSave.Image");
            this.bSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(23, 22);
            this.bSave.Click += new System.EventHandler(this.saveBMD);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.bCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bCut.Image = (System.Drawing.Image)componentResourceManager.GetObject("bCut.Image");
            this.bCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCut.Name = "bCut";
            this.bCut.Size = new System.Drawing.Size(23, 22);
            this.bCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bCopy.Image = (System.Drawing.Image)componentResourceManager.GetObject("bCopy.Image");
            this.bCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCopy.Name = "bCopy";
            this.bCopy.Size = new System.Drawing.Size(23, 22);
            this.bPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bPaste.Image = (System.Drawing.Image)componentResourceManager.GetObject("bPaste.Image");
            this.bPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bPaste.Name = "bPaste";
            this.bPaste.Size = new System.Drawing.Size(23, 22);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.bUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bUndo.Image = (System.Drawing.Image)componentResourceManager.GetObject("bUndo.Image");
            this.bUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bUndo.Name = "bUndo";
            this.bUndo.Size = new System.Drawing.Size(23, 22);
            this.bRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bRedo.Image = (System.Drawing.Image)componentResourceManager.GetObject("bRedo.Image");
            this.bRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bRedo.Name = "bRedo";
            this.bRedo.Size = new System.Drawing.Size(23, 22);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.bFind.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bFind.Image = (System.Drawing.Image)componentResourceManager.GetObject("bFind.Image");
            this.bFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bFind.Name = "bFind";
            this.bFind.Size = new System.Drawing.Size(23, 22);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            this.bExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bExport.Enabled = false;
            this.bExport.Image = (System.Drawing.Image)componentResourceManager.GetObject("bExport.Image");
            this.bExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(23, 22);
            this.bExport.Text = "toolStripButton1";
            this.bExport.Click += new System.EventHandler(this.exportBMD);
            this.eMenu.BackColor = System.Drawing.Color.Transparent;
            this.eMenu.Dock = DockStyle.None;
            this.eMenu.Items.AddRange(new ToolStripItem[]
			{
				this.eFile,
				this.eEdit
			});
            this.eMenu.Location = new System.Drawing.Point(0, 0);
            this.eMenu.Name = "eMenu";
            this.eMenu.Size = new System.Drawing.Size(84, 24);
            this.eMenu.TabIndex = 10;
            this.eFile.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.eOpen,
				this.eSave,
				this.toolStripSeparator4,
				this.eExport,
				this.toolStripSeparator8,
				this.eClose
			});
            this.eFile.Name = "eFile";
            this.eFile.Size = new System.Drawing.Size(37, 20);
            this.eFile.Text = "File";
            this.eOpen.Image = (System.Drawing.Image)componentResourceManager.GetObject("eOpen.Image");
            this.eOpen.Name = "eOpen";
            this.eOpen.Size = new System.Drawing.Size(159, 22);
            this.eOpen.Text = "Open BMD";
            this.eOpen.Click += new System.EventHandler(this.openBMD);
            this.eSave.Enabled = false;
            this.eSave.Image = (System.Drawing.Image)componentResourceManager.GetObject("eSave.Image");
            this.eSave.Name = "eSave";
            this.eSave.Size = new System.Drawing.Size(159, 22);
            this.eSave.Text = "Save BMD";
            this.eSave.Click += new System.EventHandler(this.saveBMD);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(156, 6);
            this.eExport.Enabled = false;
            this.eExport.Image = (System.Drawing.Image)componentResourceManager.GetObject("eExport.Image");
            this.eExport.Name = "eExport";
            this.eExport.Size = new System.Drawing.Size(159, 22);
            this.eExport.Text = "Export for server";
            this.eExport.Click += new System.EventHandler(this.exportBMD);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(156, 6);
            this.eClose.Image = (System.Drawing.Image)componentResourceManager.GetObject("eClose.Image");
            this.eClose.Name = "eClose";
            this.eClose.Size = new System.Drawing.Size(159, 22);
            this.eClose.Text = "Close";
            this.eClose.Click += new System.EventHandler(this.eClose_Click);
            this.eEdit.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.eCut,
				this.eCopy,
				this.ePaste,
				this.toolStripSeparator5,
				this.eUndo,
				this.eRedo,
				this.toolStripSeparator6,
				this.eFind
			});
            this.eEdit.Name = "eEdit";
            this.eEdit.Size = new System.Drawing.Size(39, 20);
            this.eEdit.Text = "Edit";
            this.eCut.Image = (System.Drawing.Image)componentResourceManager.GetObject("eCut.Image");
            this.eCut.Name = "eCut";
            this.eCut.Size = new System.Drawing.Size(143, 22);
            this.eCut.Text = "Cut";
            this.eCopy.Image = (System.Drawing.Image)componentResourceManager.GetObject("eCopy.Image");
            this.eCopy.Name = "eCopy";
            this.eCopy.Size = new System.Drawing.Size(143, 22);
            this.eCopy.Text = "Copy";
            this.ePaste.Image = (System.Drawing.Image)componentResourceManager.GetObject("ePaste.Image");
            this.ePaste.Name = "ePaste";
            this.ePaste.Size = new System.Drawing.Size(143, 22);
            this.ePaste.Text = "Paste";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(140, 6);
            this.eUndo.Image = (System.Drawing.Image)componentResourceManager.GetObject("eUndo.Image");
            this.eUndo.Name = "eUndo";
            this.eUndo.Size = new System.Drawing.Size(143, 22);
            this.eUndo.Text = "Undo";
            this.eRedo.Image = (System.Drawing.Image)componentResourceManager.GetObject("eRedo.Image");
            this.eRedo.Name = "eRedo";
            this.eRedo.Size = new System.Drawing.Size(143, 22);
            this.eRedo.Text = "Redo";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(140, 6);
            this.eFind.Image = (System.Drawing.Image)componentResourceManager.GetObject("eFind.Image");
            this.eFind.Name = "eFind";
            this.eFind.Size = new System.Drawing.Size(143, 22);
            this.eFind.Text = "Find/Replace";
            this.eFolder.AutoSize = true;
            this.eFolder.Location = new System.Drawing.Point(126, 6);
            this.eFolder.Name = "eFolder";
            this.eFolder.Size = new System.Drawing.Size(0, 13);
            this.eFolder.TabIndex = 12;
            this.eProgress.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.eProgress.Location = new System.Drawing.Point(382, 2);
            this.eProgress.Name = "eProgress";
            this.eProgress.Size = new System.Drawing.Size(100, 20);
            this.eProgress.TabIndex = 13;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(484, 362);
            base.Controls.Add(this.eProgress);
            base.Controls.Add(this.eFolder);
            base.Controls.Add(this.BMDData);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.eMenu);
            base.Name = "eSkill";
            this.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CytaNia - Skill.bmd editor";
            ((ISupportInitialize)this.BMDData).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.eMenu.ResumeLayout(false);
            this.eMenu.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// GetBytes returns only the encoded characters, so no byte-order mark reaches the file
        /// even though the encoding is built with one enabled.
        /// </summary>
        private void AddText(FileStream fs, string value)
        {
            byte[] bytes = new UTF8Encoding(true).GetBytes(value);
            fs.Write(bytes, 0, bytes.Length);
        }
        private void exportBMD(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "*.txt|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Commits a cell still being edited so its typed value is part of the export.
                this.BMDData.EndEdit();
                if (File.Exists(saveFileDialog.FileName))
                {
                    File.Delete(saveFileDialog.FileName);
                }
                FileStream fileStream = File.Create(saveFileDialog.FileName);
                this.AddText(fileStream, "// Exported from .bmd file with Contoso MuOnline Client Tools\r\n\r\n");
                this.AddText(fileStream, "//Index\tName\tLevel\tDamage\tMana\tAgility\tDist\tDelay\tReq.En\tReq.Lvl\tProp1\tProp2\tUseType\tBrand\tCount\tReq.St0\tReq.St1\tReq.St2\tDW/SM\tDK/BK\tElf/ME\tMG\tDL\tSU\tRF\tRank\tGroup\tMasterP\tStamina\tSD\tDurat\t??\tReq.Agi\tIcon\tSkillType\r\n");
                // The progress maximum equals the row count, so one increment per row fills the
                // bar exactly; it is reset to 0 after the loop.
                int rowCount = this.BMDData.RowCount;
                this.eProgress.Maximum = rowCount;
                int row = 0;
                if (0 < rowCount)
                {
                    do
                    {
                        // A second header block is inserted just before row 300 is written; with
                        // 300 rows or fewer it never appears.
                        if (row == 300)
                        {
                            this.AddText(fileStream, "\r\n// Master Skill Tree\r\n");
                            this.AddText(fileStream, "//Index\tName\tLevel\tDamage\tMana\tAgility\tDist\tDelay\tReq.En\tReq.Lvl\tProp1\tProp2\tUseType\tBrand\tCount\tReq.St0\tReq.St1\tReq.St2\tDW/SM\tDK/BK\tElf/ME\tMG\tDL\tSU\tRF\tRank\tGroup\tMasterP\tStamina\tSD\tDurat\t??\tReq.Agi\tIcon\tSkillType\r\n");
                        }
                        // Rows with an empty Name are skipped, but the row counter still advances,
                        // so each output line starts with its grid row number; if row 5 is empty,
                        // the next line written starts with 6.
                        if (this.BMDData[0, row].Value.ToString() != "")
                        {
                            // Output follows the 35-field header: index, quoted name, grid columns
                            // 1 to 9, a literal -1 (Prop2), columns 10 and 11, a literal 0
                            // (Count), columns 12 to 22, then this "0\t" seven times for Group
                            // through Req.Agi, then columns 23 and 24 (Icon, SkillType).
                            string text = "0\t";
                            this.AddText(fileStream, string.Concat(new string[]
							{
								Convert.ToString(row),
								"\t\"",
								this.BMDData[0, row].Value.ToString(),
								"\"\t",
								this.BMDData[1, row].Value.ToString(),
								"\t",
								this.BMDData[2, row].Value.ToString(),
								"\t",
								this.BMDData[3, row].Value.ToString(),
								"\t",
								this.BMDData[4, row].Value.ToString(),
								"\t",
								this.BMDData[5, row].Value.ToString(),
								"\t",
								this.BMDData[6, row].Value.ToString(),
								"\t",
								this.BMDData[7, row].Value.ToString(),
								"\t",
								this.BMDData[8, row].Value.ToString(),
								"\t",
								this.BMDData[9, row].Value.ToString(),
								"\t-1\t",
								this.BMDData[10, row].Value.ToString(),
								"\t",
								this.BMDData[11, row].Value.ToString(),
								"\t0\t",
								this.BMDData[12, row].Value.ToString(),
								"\t",
								this.BMDData[13, row].Value.ToString(),
								"\t",
								this.BMDData[14, row].Value.ToString(),
								"\t",
								this.BMDData[15, row].Value.ToString(),
								"\t",
								this.BMDData[16, row].Value.ToString(),
								"\t",
								this.BMDData[17, row].Value.ToString(),
								"\t",
								this.BMDData[18, row].Value.ToString(),
								"\t",
								this.BMDData[19, row].Value.ToString(),
								"\t",
								this.BMDData[20, row].Value.ToString(),
								"\t",
								this.BMDData[21, row].Value.ToString(),
								"\t",
								this.BMDData[22, row].Value.ToString(),
								"\t",
								text,
								text,
								text,
								text,
								text,
								text,
								text,
								this.BMDData[23, row].Value.ToString(),
								"\t",
								this.BMDData[24, row].Value.ToString(),
								"\r\n"
							}));
                        }
                        this.eProgress.Value++;
                        row++;
                    }
                    while (row < rowCount);
                }
                // Terminates the record list after all rows.
                this.AddText(fileStream, "end\r\n");
                this.eProgress.Value = 0;
                if (fileStream != null)
                {
                    // Disposing flushes and closes the exported file.
                    fileStream.Dispose();
                }
            }
        }
        /// <summary>
        /// BMDFile.Open fills the grid and drives the progress bar; the chosen path is shown in the
        /// eFolder label, and Save and Export become usable only after a successful dialog.
        /// </summary>
        private void openBMD(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "*.bmd|*.bmd";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                BMDFile.Open(this.BMDData, openFileDialog.FileName, this.eProgress);
                this.eFolder.Text = openFileDialog.FileName;
                this.eSave.Enabled = true;
                this.bSave.Enabled = true;
                this.eExport.Enabled = true;
                this.bExport.Enabled = true;
            }
        }
        /// <summary>
        /// Writes the grid's current contents to the chosen .bmd path through BMDFile.Save.
        /// </summary>
        private void saveBMD(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "*.bmd|*.bmd";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                BMDFile.Save(this.BMDData, saveFileDialog.FileName);
            }
        }
        private void eClose_Click(object sender, EventArgs e)
        {
            // Closing the form leads to Dispose, which releases the components.
            base.Close();
        }
        /// <summary>
        /// With disposing true the components are released first, and the finally block makes sure
        /// the base form is disposed even if that throws; with false only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
