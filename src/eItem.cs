/*
 * A Windows Forms editor that shows item records in a grid of 41 text columns, and leaves reading
 * and writing the file to BMDFile. Opening a file passes the grid, the chosen path and the
 * progress bar to BMDFile.Open. It then turns on saving and the category list, which start
 * disabled. Saving hands the same grid to BMDFile.Save. Picking a category moves the current cell
 * to a row worked out from the category index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Tools
{
	public partial class eItem : Form
	{
		/// <summary>
		/// The columns are added to this grid in one fixed order, and each column's MaxInputLength
		/// caps how many characters a user can type into its cells.
		/// </summary>
		private DataGridView BMDData;
		private DataGridViewTextBoxColumn iName;
		private DataGridViewTextBoxColumn iTwoHanded;
		private DataGridViewTextBoxColumn iLevel;
		private DataGridViewTextBoxColumn iSlot;
		private DataGridViewTextBoxColumn iSkill;
		private DataGridViewTextBoxColumn iX;
		private DataGridViewTextBoxColumn iY;
		private DataGridViewTextBoxColumn iMinDmg;
		private DataGridViewTextBoxColumn iMaxDmg;
		private DataGridViewTextBoxColumn iDefRate;
		private DataGridViewTextBoxColumn iDefense;
		private DataGridViewTextBoxColumn iMagicDef;
		private DataGridViewTextBoxColumn iSpeed;
		private DataGridViewTextBoxColumn iWSpeed;
		private DataGridViewTextBoxColumn iDurability;
		private DataGridViewTextBoxColumn iMagicDur;
		private DataGridViewTextBoxColumn iMagicPower;
		private DataGridViewTextBoxColumn iStrength;
		private DataGridViewTextBoxColumn iAgility;
		private DataGridViewTextBoxColumn iEnergy;
		private DataGridViewTextBoxColumn iVitality;
		private DataGridViewTextBoxColumn iCommand;
		private DataGridViewTextBoxColumn iReqLevel;
		private DataGridViewTextBoxColumn iValue;
		private DataGridViewTextBoxColumn iZen;
		private DataGridViewTextBoxColumn iType;
		private DataGridViewTextBoxColumn iSM;
		private DataGridViewTextBoxColumn iBK;
		private DataGridViewTextBoxColumn iElf;
		private DataGridViewTextBoxColumn iMG;
		private DataGridViewTextBoxColumn iDL;
		private DataGridViewTextBoxColumn iSU;
		private DataGridViewTextBoxColumn iRF;
		private DataGridViewTextBoxColumn iIce;
		private DataGridViewTextBoxColumn iPoison;
		private DataGridViewTextBoxColumn iLight;
		private DataGridViewTextBoxColumn iFire;
		private DataGridViewTextBoxColumn iEarth;
		private DataGridViewTextBoxColumn iWind;
		private DataGridViewTextBoxColumn iWater;
		private DataGridViewTextBoxColumn iUnk41;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.MenuStrip eMenu;
		private System.Windows.Forms.ToolStripMenuItem eFile;
		private System.Windows.Forms.ToolStripMenuItem eOpen;
		private System.Windows.Forms.ToolStripMenuItem eSave;
		private System.Windows.Forms.ToolStripMenuItem eClose;
		private System.Windows.Forms.ToolStripMenuItem eEdit;

		private System.Windows.Forms.Label eFolder;
		private System.Windows.Forms.ToolStripButton bOpen;
		private System.Windows.Forms.ToolStripButton bSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bCut;
		private System.Windows.Forms.ToolStripButton bCopy;
		private System.Windows.Forms.ToolStripButton bPaste;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton bUndo;
		private System.Windows.Forms.ToolStripButton bRedo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton bFind;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem eCut;
		private System.Windows.Forms.ToolStripMenuItem eCopy;
		private System.Windows.Forms.ToolStripMenuItem ePaste;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem eUndo;
		private System.Windows.Forms.ToolStripMenuItem eRedo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem eFind;
		private System.Windows.Forms.ProgressBar eProgress;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripComboBox eCategory;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public eItem()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        ///	<summary>
        ///	Clean up any resources being used.
        ///	</summary>
        private void DisposeComponents()
        {
			// components stays null unless something assigns it, so the check avoids calling
			// Dispose on nothing.
			if (components != null) 
			{
				components.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block lets the base form release its handle and child controls even
				// if disposing components throws.
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path only the base is called, because other managed objects may
				// already have been finalized.
				base.Dispose(false);
			}
		}

        #region Windows Form Designer generated code

    	/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(eItem));
			this.BMDData = new System.Windows.Forms.DataGridView();
			this.iName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iTwoHanded = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iSlot = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iSkill = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iMinDmg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iMaxDmg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iDefRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iDefense = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iMagicDef = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iWSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iDurability = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iMagicDur = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iMagicPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iStrength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iAgility = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iEnergy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iVitality = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iReqLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iZen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iBK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iElf = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iMG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iDL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iSU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iRF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iIce = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iPoison = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iLight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iFire = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iEarth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iWater = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iUnk41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.bOpen = new System.Windows.Forms.ToolStripButton();
			this.bSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bCut = new System.Windows.Forms.ToolStripButton();
			this.bCopy = new System.Windows.Forms.ToolStripButton();
			this.bPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bUndo = new System.Windows.Forms.ToolStripButton();
			this.bRedo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.bFind = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.eCategory = new System.Windows.Forms.ToolStripComboBox();
			this.eMenu = new System.Windows.Forms.MenuStrip();
			this.eFile = new System.Windows.Forms.ToolStripMenuItem();
			this.eOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.eSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.eClose = new System.Windows.Forms.ToolStripMenuItem();
			this.eEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.eCut = new System.Windows.Forms.ToolStripMenuItem();
			this.eCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.ePaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.eUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.eRedo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.eFind = new System.Windows.Forms.ToolStripMenuItem();
			this.eFolder = new System.Windows.Forms.Label();
			this.eProgress = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.BMDData)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.eMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// BMDData
			// 
			this.BMDData.AllowUserToAddRows = false;
			this.BMDData.AllowUserToDeleteRows = false;
			this.BMDData.AllowUserToResizeColumns = false;
			this.BMDData.AllowUserToResizeRows = false;
			this.BMDData.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.BMDData.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.BMDData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.BMDData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.BMDData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iName,
            this.iTwoHanded,
            this.iLevel,
            this.iSlot,
            this.iSkill,
            this.iX,
            this.iY,
            this.iMinDmg,
            this.iMaxDmg,
            this.iDefRate,
            this.iDefense,
            this.iMagicDef,
            this.iSpeed,
            this.iWSpeed,
            this.iDurability,
            this.iMagicDur,
            this.iMagicPower,
            this.iStrength,
            this.iAgility,
            this.iEnergy,
            this.iVitality,
            this.iCommand,
            this.iReqLevel,
            this.iValue,
            this.iZen,
            this.iType,
            this.iSM,
            this.iBK,
            this.iElf,
            this.iMG,
            this.iDL,
            this.iSU,
            this.iRF,
            this.iIce,
            this.iPoison,
            this.iLight,
            this.iFire,
            this.iEarth,
            this.iWind,
            this.iWater,
            this.iUnk41});
			this.BMDData.Location = new System.Drawing.Point(0, 52);
			this.BMDData.Name = "BMDData";
			this.BMDData.RowHeadersWidth = 60;
			this.BMDData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.BMDData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.BMDData.ShowCellErrors = false;
			this.BMDData.ShowCellToolTips = false;
			this.BMDData.ShowEditingIcon = false;
			this.BMDData.ShowRowErrors = false;
			this.BMDData.Size = new System.Drawing.Size(484, 310);
			this.BMDData.TabIndex = 9;
			// 
			// iName
			// 
			this.iName.HeaderText = "Name";
			this.iName.MaxInputLength = 30;
			this.iName.MinimumWidth = 200;
			this.iName.Name = "iName";
			this.iName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iName.Width = 200;
			// 
			// iTwoHanded
			// 
			this.iTwoHanded.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iTwoHanded.HeaderText = "Two Handed";
			this.iTwoHanded.MaxInputLength = 1;
			this.iTwoHanded.Name = "iTwoHanded";
			this.iTwoHanded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iTwoHanded.Width = 75;
			// 
			// iLevel
			// 
			this.iLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iLevel.HeaderText = "Item Lvl";
			this.iLevel.MaxInputLength = 3;
			this.iLevel.Name = "iLevel";
			this.iLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iLevel.Width = 50;
			// 
			// iSlot
			// 
			this.iSlot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iSlot.HeaderText = "Item Slot";
			this.iSlot.MaxInputLength = 1;
			this.iSlot.Name = "iSlot";
			this.iSlot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iSlot.Width = 54;
			// 
			// iSkill
			// 
			this.iSkill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iSkill.HeaderText = "Skill Num.";
			this.iSkill.MaxInputLength = 3;
			this.iSkill.Name = "iSkill";
			this.iSkill.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iSkill.Width = 60;
			// 
			// iX
			// 
			this.iX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iX.HeaderText = "X";
			this.iX.MaxInputLength = 1;
			this.iX.Name = "iX";
			this.iX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iX.Width = 20;
			// 
			// iY
			// 
			this.iY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iY.HeaderText = "Y";
			this.iY.MaxInputLength = 1;
			this.iY.Name = "iY";
			this.iY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iY.Width = 20;
			// 
			// iMinDmg
			// 
			this.iMinDmg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iMinDmg.HeaderText = "Min. Damage";
			this.iMinDmg.MaxInputLength = 3;
			this.iMinDmg.Name = "iMinDmg";
			this.iMinDmg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iMinDmg.Width = 76;
			// 
			// iMaxDmg
			// 
			this.iMaxDmg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iMaxDmg.HeaderText = "Max. Damage";
			this.iMaxDmg.MaxInputLength = 3;
			this.iMaxDmg.Name = "iMaxDmg";
			this.iMaxDmg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iMaxDmg.Width = 79;
			// 
			// iDefRate
			// 
			this.iDefRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iDefRate.HeaderText = "Def. Rate";
			this.iDefRate.MaxInputLength = 3;
			this.iDefRate.Name = "iDefRate";
			this.iDefRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iDefRate.Width = 59;
			// 
			// iDefense
			// 
			this.iDefense.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iDefense.HeaderText = "Defense";
			this.iDefense.MaxInputLength = 3;
			this.iDefense.Name = "iDefense";
			this.iDefense.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iDefense.Width = 53;
			// 
			// iMagicDef
			// 
			this.iMagicDef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iMagicDef.HeaderText = "Magic Def.";
			this.iMagicDef.MaxInputLength = 3;
			this.iMagicDef.Name = "iMagicDef";
			this.iMagicDef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iMagicDef.Width = 65;
			// 
			// iSpeed
			// 
			this.iSpeed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iSpeed.HeaderText = "Speed";
			this.iSpeed.MaxInputLength = 3;
			this.iSpeed.Name = "iSpeed";
			this.iSpeed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iSpeed.Width = 44;
			// 
			// iWSpeed
			// 
			this.iWSpeed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iWSpeed.HeaderText = "Walk Speed";
			this.iWSpeed.MaxInputLength = 3;
			this.iWSpeed.Name = "iWSpeed";
			this.iWSpeed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iWSpeed.Width = 72;
			// 
			// iDurability
			// 
			this.iDurability.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iDurability.HeaderText = "Durability";
			this.iDurability.MaxInputLength = 3;
			this.iDurability.Name = "iDurability";
			this.iDurability.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iDurability.Width = 56;
			// 
			// iMagicDur
			// 
			this.iMagicDur.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iMagicDur.HeaderText = "Magic Dur.";
			this.iMagicDur.MaxInputLength = 3;
			this.iMagicDur.Name = "iMagicDur";
			this.iMagicDur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iMagicDur.Width = 65;
			// 
			// iMagicPower
			// 
			this.iMagicPower.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iMagicPower.HeaderText = "Magic Power";
			this.iMagicPower.MaxInputLength = 3;
			this.iMagicPower.Name = "iMagicPower";
			this.iMagicPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iMagicPower.Width = 75;
			// 
			// iStrength
			// 
			this.iStrength.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iStrength.HeaderText = "Strength";
			this.iStrength.MaxInputLength = 5;
			this.iStrength.Name = "iStrength";
			this.iStrength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iStrength.Width = 53;
			// 
			// iAgility
			// 
			this.iAgility.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iAgility.HeaderText = "Agility";
			this.iAgility.MaxInputLength = 5;
			this.iAgility.Name = "iAgility";
			this.iAgility.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iAgility.Width = 40;
			// 
			// iEnergy
			// 
			this.iEnergy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iEnergy.HeaderText = "Energy";
			this.iEnergy.MaxInputLength = 5;
			this.iEnergy.Name = "iEnergy";
			this.iEnergy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iEnergy.Width = 46;
			// 
			// iVitality
			// 
			this.iVitality.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iVitality.HeaderText = "Vitality";
			this.iVitality.MaxInputLength = 5;
			this.iVitality.Name = "iVitality";
			this.iVitality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iVitality.Width = 43;
			// 
			// iCommand
			// 
			this.iCommand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iCommand.HeaderText = "Command";
			this.iCommand.MaxInputLength = 5;
			this.iCommand.Name = "iCommand";
			this.iCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iCommand.Width = 60;
			// 
			// iReqLevel
			// 
			this.iReqLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iReqLevel.HeaderText = "Req. Level";
			this.iReqLevel.MaxInputLength = 5;
			this.iReqLevel.Name = "iReqLevel";
			this.iReqLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iReqLevel.Width = 65;
			// 
			// iValue
			// 
			this.iValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iValue.HeaderText = "Value";
			this.iValue.MaxInputLength = 5;
			this.iValue.Name = "iValue";
			this.iValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iValue.Width = 40;
			// 
			// iZen
			// 
			this.iZen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iZen.HeaderText = "Zen";
			this.iZen.MaxInputLength = 10;
			this.iZen.Name = "iZen";
			this.iZen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iZen.Width = 32;
			// 
			// iType
			// 
			this.iType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iType.HeaderText = "Type";
			this.iType.MaxInputLength = 3;
			this.iType.Name = "iType";
			this.iType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iType.Width = 37;
			// 
			// iSM
			// 
			this.iSM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iSM.HeaderText = "DW/SM";
			this.iSM.MaxInputLength = 1;
			this.iSM.Name = "iSM";
			this.iSM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iSM.Width = 53;
			// 
			// iBK
			// 
			this.iBK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iBK.HeaderText = "DK/BK";
			this.iBK.MaxInputLength = 1;
			this.iBK.Name = "iBK";
			this.iBK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iBK.Width = 47;
			// 
			// iElf
			// 
			this.iElf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iElf.HeaderText = "FE/ME";
			this.iElf.MaxInputLength = 1;
			this.iElf.Name = "iElf";
			this.iElf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iElf.Width = 47;
			// 
			// iMG
			// 
			this.iMG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iMG.HeaderText = "MG";
			this.iMG.MaxInputLength = 1;
			this.iMG.Name = "iMG";
			this.iMG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iMG.Width = 30;
			// 
			// iDL
			// 
			this.iDL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iDL.HeaderText = "DL";
			this.iDL.MaxInputLength = 1;
			this.iDL.Name = "iDL";
			this.iDL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iDL.Width = 27;
			// 
			// iSU
			// 
			this.iSU.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iSU.HeaderText = "SU";
			this.iSU.MaxInputLength = 1;
			this.iSU.Name = "iSU";
			this.iSU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iSU.Width = 28;
			// 
			// iRF
			// 
			this.iRF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iRF.HeaderText = "RF";
			this.iRF.MaxInputLength = 1;
			this.iRF.Name = "iRF";
			this.iRF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iRF.Width = 27;
			// 
			// iIce
			// 
			this.iIce.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iIce.HeaderText = "Ice Res.";
			this.iIce.MaxInputLength = 3;
			this.iIce.Name = "iIce";
			this.iIce.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iIce.Width = 53;
			// 
			// iPoison
			// 
			this.iPoison.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iPoison.HeaderText = "Poison Res.";
			this.iPoison.MaxInputLength = 3;
			this.iPoison.Name = "iPoison";
			this.iPoison.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iPoison.Width = 70;
			// 
			// iLight
			// 
			this.iLight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iLight.HeaderText = "Light Res.";
			this.iLight.MaxInputLength = 3;
			this.iLight.Name = "iLight";
			this.iLight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iLight.Width = 61;
			// 
			// iFire
			// 
			this.iFire.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iFire.HeaderText = "Fire Res.";
			this.iFire.MaxInputLength = 3;
			this.iFire.Name = "iFire";
			this.iFire.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iFire.Width = 55;
			// 
			// iEarth
			// 
			this.iEarth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iEarth.HeaderText = "Earth Res.";
			this.iEarth.MaxInputLength = 3;
			this.iEarth.Name = "iEarth";
			this.iEarth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iEarth.Width = 63;
			// 
			// iWind
			// 
			this.iWind.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iWind.HeaderText = "Wind Res.";
			this.iWind.MaxInputLength = 3;
			this.iWind.Name = "iWind";
			this.iWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iWind.Width = 63;
			// 
			// iWater
			// 
			this.iWater.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iWater.HeaderText = "Water Res.";
			this.iWater.MaxInputLength = 3;
			this.iWater.Name = "iWater";
			this.iWater.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iWater.Width = 67;
			// 
			// iUnk41
			// 
			this.iUnk41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.iUnk41.HeaderText = "unk";
			this.iUnk41.MaxInputLength = 3;
			this.iUnk41.Name = "iUnk41";
			this.iUnk41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iUnk41.Width = 31;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eCategory});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(484, 25);
			this.toolStrip1.TabIndex = 11;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// bOpen
			// 
			this.bOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bOpen.Image = ((System.Drawing.Image)(resources.GetObject("bOpen.Image")));
			this.bOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bOpen.Name = "bOpen";
			this.bOpen.Size = new System.Drawing.Size(23, 22);
			this.bOpen.Click += new System.EventHandler(this.openBMD);
			// 
			// bSave
			// 
			this.bSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bSave.Enabled = false;
			this.bSave.Image = ((System.Drawing.Image)(resources.GetObject("bSave.Image")));
			this.bSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(23, 22);
			this.bSave.Click += new System.EventHandler(this.saveBMD);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// bCut
			// 
			this.bCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bCut.Image = ((System.Drawing.Image)(resources.GetObject("bCut.Image")));
			this.bCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bCut.Name = "bCut";
			this.bCut.Size = new System.Drawing.Size(23, 22);
			// 
			// bCopy
			// 
			this.bCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bCopy.Image = ((System.Drawing.Image)(resources.GetObject("bCopy.Image")));
			this.bCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bCopy.Name = "bCopy";
			this.bCopy.Size = new System.Drawing.Size(23, 22);
			// 
			// bPaste
			// 
			this.bPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bPaste.Image = ((System.Drawing.Image)(resources.GetObject("bPaste.Image")));
			this.bPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bPaste.Name = "bPaste";
			this.bPaste.Size = new System.Drawing.Size(23, 22);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// bUndo
			// 
			this.bUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bUndo.Image = ((System.Drawing.Image)(resources.GetObject("bUndo.Image")));
			this.bUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bUndo.Name = "bUndo";
			this.bUndo.Size = new System.Drawing.Size(23, 22);
			// 
			// bRedo
			// 
			this.bRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bRedo.Image = ((System.Drawing.Image)(resources.GetObject("bRedo.Image")));
			this.bRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bRedo.Name = "bRedo";
			this.bRedo.Size = new System.Drawing.Size(23, 22);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// bFind
			// 
			this.bFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bFind.Image = ((System.Drawing.Image)(resources.GetObject("bFind.Image")));
			this.bFind.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bFind.Name = "bFind";
			this.bFind.Size = new System.Drawing.Size(23, 22);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// eCategory
			// 
			this.eCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.eCategory.Enabled = false;
			this.eCategory.Items.AddRange(new object[] {
            "Swords(0)",
            "Axes(1)",
            "Maces(2)",
            "Spears(3)",
            "Bows(4)",
            "Staffs(5)",
            "Shields(6)",
            "Helms(7)",
            "Armors(8)",
            "Pants(9)",
            "Gloves(10)",
            "Boots(11)",
            "Items(12)",
            "Items(13)",
            "Items(14)",
            "Scrolls(15)"});
			this.eCategory.Name = "eCategory";
			this.eCategory.Size = new System.Drawing.Size(121, 25);
			this.eCategory.SelectedIndexChanged += new System.EventHandler(this.eCategory_SelectedIndexChanged);
			// 
			// eMenu
			// 
			this.eMenu.BackColor = System.Drawing.Color.Transparent;
			this.eMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.eMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eFile,
            this.eEdit});
			this.eMenu.Location = new System.Drawing.Point(0, 0);
			this.eMenu.Name = "eMenu";
			this.eMenu.Size = new System.Drawing.Size(84, 24);
			this.eMenu.TabIndex = 10;
			// 
			// eFile
			// 
			this.eFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eOpen,
            this.eSave,
            this.toolStripSeparator4,
            this.eClose});
			this.eFile.Name = "eFile";
			this.eFile.Size = new System.Drawing.Size(37, 20);
			this.eFile.Text = "File";
			// 
			// eOpen
			// 
			this.eOpen.Image = ((System.Drawing.Image)(resources.GetObject("eOpen.Image")));
			this.eOpen.Name = "eOpen";
			this.eOpen.Size = new System.Drawing.Size(132, 22);
			this.eOpen.Text = "Open BMD";
			this.eOpen.Click += new System.EventHandler(this.openBMD);
			// 
			// eSave
			// 
			this.eSave.Enabled = false;
			this.eSave.Image = ((System.Drawing.Image)(resources.GetObject("eSave.Image")));
			this.eSave.Name = "eSave";
			this.eSave.Size = new System.Drawing.Size(132, 22);
			this.eSave.Text = "Save BMD";
			this.eSave.Click += new System.EventHandler(this.saveBMD);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(129, 6);
			// 
			// eClose
			// 
			this.eClose.Image = ((System.Drawing.Image)(resources.GetObject("eClose.Image")));
			this.eClose.Name = "eClose";
			this.eClose.Size = new System.Drawing.Size(132, 22);
			this.eClose.Text = "Close";
			this.eClose.Click += new System.EventHandler(this.eClose_Click);
			// 
			// eEdit
			// 
			this.eEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eCut,
            this.eCopy,
            this.ePaste,
            this.toolStripSeparator5,
            this.eUndo,
            this.eRedo,
            this.toolStripSeparator6,
            this.eFind});
			this.eEdit.Name = "eEdit";
			this.eEdit.Size = new System.Drawing.Size(39, 20);
			this.eEdit.Text = "Edit";
			// 
			// eCut
			// 
			this.eCut.Image = ((System.Drawing.Image)(resources.GetObject("eCut.Image")));
			this.eCut.Name = "eCut";
			this.eCut.Size = new System.Drawing.Size(143, 22);
			this.eCut.Text = "Cut";
			// 
			// eCopy
			// 
			this.eCopy.Image = ((System.Drawing.Image)(resources.GetObject("eCopy.Image")));
			this.eCopy.Name = "eCopy";
			this.eCopy.Size = new System.Drawing.Size(143, 22);
			this.eCopy.Text = "Copy";
			// 
			// ePaste
			// 
			this.ePaste.Image = ((System.Drawing.Image)(resources.GetObject("ePaste.Image")));
			this.ePaste.Name = "ePaste";
			this.ePaste.Size = new System.Drawing.Size(143, 22);
			this.ePaste.Text = "Paste";
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(140, 6);
			// 
			// eUndo
			// 
			this.eUndo.Image = ((System.Drawing.Image)(resources.GetObject("eUndo.Image")));
			this.eUndo.Name = "eUndo";
			this.eUndo.Size = new System.Drawing.Size(143, 22);
			this.eUndo.Text = "Undo";
			// 
			// eRedo
			// 
			this.eRedo.Image = ((System.Drawing.Image)(resources.GetObject("eRedo.Image")));
			this.eRedo.Name = "eRedo";
			this.eRedo.Size = new System.Drawing.Size(143, 22);
			this.eRedo.Text = "Redo";
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(140, 6);
			// 
			// eFind
			// 
			this.eFind.Image = ((System.Drawing.Image)(resources.GetObject("eFind.Image")));
			this.eFind.Name = "eFind";
			this.eFind.Size = new System.Drawing.Size(143, 22);
			this.eFind.Text = "Find/Replace";
			// 
			// eFolder
			// 
			this.eFolder.AutoSize = true;
			this.eFolder.Location = new System.Drawing.Point(126, 6);
			this.eFolder.Name = "eFolder";
			this.eFolder.Size = new System.Drawing.Size(0, 13);
			this.eFolder.TabIndex = 12;
			// 
			// eProgress
			// 
			this.eProgress.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.eProgress.Location = new System.Drawing.Point(382, 2);
			this.eProgress.Name = "eProgress";
			this.eProgress.Size = new System.Drawing.Size(100, 20);
			this.eProgress.TabIndex = 13;
			// 
			// eItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 362);
			this.Controls.Add(this.eProgress);
			this.Controls.Add(this.eFolder);
			this.Controls.Add(this.BMDData);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.eMenu);
			this.Name = "eItem";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CytaNia - Item.bmd editor";
			((System.ComponentModel.ISupportInitialize)(this.BMDData)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.eMenu.ResumeLayout(false);
			this.eMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

		private void openBMD(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "*.bmd|*.bmd";
			// A cancelled dialog leaves the grid, the path label and the enabled state exactly as
			// they were.
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The controls are enabled only after Open returns, so if it throws they stay as
				// they were, disabled until a load first completes.
				BMDFile.Open(BMDData, openFileDialog.FileName, eProgress);
				eFolder.Text = openFileDialog.FileName;
				eSave.Enabled = true;
				bSave.Enabled = true;
				eCategory.Enabled = true;
			}
		}

		private void saveBMD(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "*.bmd|*.bmd";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The grid is written to whatever path is chosen here, which may differ from the
				// opened file, and eFolder is not updated to it.
				BMDFile.Save(BMDData, saveFileDialog.FileName);
			}
		}

		private void eClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The handler is hooked up when the form is built, and it runs when a category is picked
		/// from the list.
		/// </summary>
		private void eCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, and then the handler leaves the grid
			// alone.
			if (eCategory.SelectedIndex != -1)
			{
				// Without this, cells selected earlier would stay highlighted next to the new
				// current cell.
				BMDData.ClearSelection();
				// Each category is taken to span 512 rows, so the first row of a category is index
				// × 512. For example, "Shields(6)" has index 6, which gives row 3072, column 0.
				BMDData.CurrentCell = BMDData[0,eCategory.SelectedIndex*512];
				// Focus moves from the combo box to the grid, so keyboard navigation starts at the
				// cell just chosen.
				BMDData.Focus();
			}
		}
    }
}
