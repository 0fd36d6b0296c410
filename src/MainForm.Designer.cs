using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Drawing.Drawing2D;
#region Namespace: Dynamic_Range_Compressor

namespace Dynamic_Range_Compressor
{
    #region Class: MainForm

    /// <summary>
    /// The MainForm class.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Method: InitializeComponent()

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.SelectFileBox = new System.Windows.Forms.GroupBox();
            this.viewOrigBtn = new System.Windows.Forms.Button();
            this.playOrigBtn = new System.Windows.Forms.Button();
            this.FileDurationEdit = new System.Windows.Forms.TextBox();
            this.durationLbl = new System.Windows.Forms.Label();
            this.OpenBtn = new System.Windows.Forms.Button();
            this.SegmentationBox = new System.Windows.Forms.GroupBox();
            this.SegmentGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SegmentationBtn = new System.Windows.Forms.Button();
            this.WindowCountEdit = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.WindowDurationEdit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WindowDurationBar = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.AmplificationBox = new System.Windows.Forms.GroupBox();
            this.amplifPropPanel = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.limitGridLbl = new System.Windows.Forms.Label();
            this.amplifyGridLbl = new System.Windows.Forms.Label();
            this.limitWinChangedUnitsLbl = new System.Windows.Forms.Label();
            this.amplifLimitPanel = new System.Windows.Forms.Panel();
            this.amplifLimitLabel = new System.Windows.Forms.Panel();
            this.limitWinChangedEdit = new System.Windows.Forms.TextBox();
            this.amplifFactorPanel = new System.Windows.Forms.Panel();
            this.amplifFactorLabel = new System.Windows.Forms.Panel();
            this.limitWinChangedLbl = new System.Windows.Forms.Label();
            this.limitGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amplifPanel = new System.Windows.Forms.Panel();
            this.amplitLimMaxLabel = new System.Windows.Forms.Label();
            this.amplitLimMinLabel = new System.Windows.Forms.Label();
            this.amplitLimPanel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.AmplifyBtn = new System.Windows.Forms.Button();
            this.AmplifyGrid = new System.Windows.Forms.DataGridView();
            this.RowHeaderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AverageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaximumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoundingBox = new System.Windows.Forms.GroupBox();
            this.roundingTolMaxEdit = new System.Windows.Forms.TextBox();
            this.roundingTolMinEdit = new System.Windows.Forms.TextBox();
            this.roundingPanel = new System.Windows.Forms.Panel();
            this.roundWinChangedUnitsLbl = new System.Windows.Forms.Label();
            this.roundWinChangedEdit = new System.Windows.Forms.TextBox();
            this.roundWinChangedLbl = new System.Windows.Forms.Label();
            this.roundGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoundingBtn = new System.Windows.Forms.Button();
            this.leadOutDurationUnitsLbl = new System.Windows.Forms.Label();
            this.leadInDurationUnitsLbl = new System.Windows.Forms.Label();
            this.leadOutDurationEdit = new System.Windows.Forms.TextBox();
            this.leadInDurationEdit = new System.Windows.Forms.TextBox();
            this.leadOutDurationLbl = new System.Windows.Forms.Label();
            this.leadInDurationLbl = new System.Windows.Forms.Label();
            this.fadeInThreshLbl = new System.Windows.Forms.Label();
            this.RampingBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rampWinChangedUnitsLbl = new System.Windows.Forms.Label();
            this.rampWinChangedEdit = new System.Windows.Forms.TextBox();
            this.rampWinChangedLbl = new System.Windows.Forms.Label();
            this.rampGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label27 = new System.Windows.Forms.Label();
            this.maxRampEdit = new System.Windows.Forms.TextBox();
            this.smoothBtn = new System.Windows.Forms.Button();
            this.maxRampBar = new System.Windows.Forms.TrackBar();
            this.label14 = new System.Windows.Forms.Label();
            this.playCompressedBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.FilteringBox = new System.Windows.Forms.GroupBox();
            this.viewCompressedBtn = new System.Windows.Forms.Button();
            this.filterMaxEdit = new System.Windows.Forms.TextBox();
            this.filterMinEdit = new System.Windows.Forms.TextBox();
            this.filterStrengthPanel = new System.Windows.Forms.Panel();
            this.filterNotEdit = new System.Windows.Forms.TextBox();
            this.filterPartiallyEdit = new System.Windows.Forms.TextBox();
            this.filterFullyEdit = new System.Windows.Forms.TextBox();
            this.filterNotUnitsLbl = new System.Windows.Forms.Label();
            this.filterPartiallyUnitsLbl = new System.Windows.Forms.Label();
            this.filterFullyUnitsLbl = new System.Windows.Forms.Label();
            this.filterNotLbl = new System.Windows.Forms.Label();
            this.filterPartiallyLbl = new System.Windows.Forms.Label();
            this.filterFullyLbl = new System.Windows.Forms.Label();
            this.filterGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightPanel = new System.Windows.Forms.Panel();
            this.PhrasingBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.phraseWinChangedUnitsLbl = new System.Windows.Forms.Label();
            this.phraseWinChangedEdit = new System.Windows.Forms.TextBox();
            this.phraseWinChangedLbl = new System.Windows.Forms.Label();
            this.PhraseGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhraseDurationUnitLbl = new System.Windows.Forms.Label();
            this.PhraseDurationEdit = new System.Windows.Forms.TextBox();
            this.PhrasingBtn = new System.Windows.Forms.Button();
            this.PhraseDurationBar = new System.Windows.Forms.TrackBar();
            this.PhraseDurationLbl = new System.Windows.Forms.Label();
            this.leadBox = new System.Windows.Forms.GroupBox();
            this.fadeOutThreshEdit = new System.Windows.Forms.TextBox();
            this.fadeOutThreshLbl = new System.Windows.Forms.Label();
            this.fadeOutPanel = new System.Windows.Forms.Panel();
            this.fadeInThreshEdit = new System.Windows.Forms.TextBox();
            this.fadeInPanel = new System.Windows.Forms.Panel();
            this.fadeGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fadeBtn = new System.Windows.Forms.Button();
            this.viewExeFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveSettingsBtn = new System.Windows.Forms.Button();
            this.saveSettingsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openSettingsFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.loadSettingsBtn = new System.Windows.Forms.Button();
            this.calcBtn = new System.Windows.Forms.Button();
            this.helpBtn = new System.Windows.Forms.Button();
            this.SelectFileBox.SuspendLayout();
            this.SegmentationBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowDurationBar)).BeginInit();
            this.AmplificationBox.SuspendLayout();
            this.amplifPropPanel.SuspendLayout();
            this.amplifLimitPanel.SuspendLayout();
            this.amplifFactorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limitGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmplifyGrid)).BeginInit();
            this.RoundingBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roundGrid)).BeginInit();
            this.RampingBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rampGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRampBar)).BeginInit();
            this.FilteringBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterGrid)).BeginInit();
            this.PhrasingBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhraseGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhraseDurationBar)).BeginInit();
            this.leadBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fadeGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectFileBox
            // 
            this.SelectFileBox.Controls.Add(this.viewOrigBtn);
            this.SelectFileBox.Controls.Add(this.playOrigBtn);
            this.SelectFileBox.Controls.Add(this.FileDurationEdit);
            this.SelectFileBox.Controls.Add(this.durationLbl);
            this.SelectFileBox.Controls.Add(this.OpenBtn);
            this.SelectFileBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SelectFileBox.Location = new System.Drawing.Point(12, 9);
            this.SelectFileBox.Name = "SelectFileBox";
            this.SelectFileBox.Size = new System.Drawing.Size(480, 52);
            this.SelectFileBox.TabIndex = 0;
            this.SelectFileBox.TabStop = false;
            this.SelectFileBox.Text = " Phase 1: Select File ";
            this.SelectFileBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SelectFileBox_HelpRequested);
            // 
            // viewOrigBtn
            // 
            this.viewOrigBtn.Enabled = false;
            this.viewOrigBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.viewOrigBtn.Location = new System.Drawing.Point(411, 20);
            this.viewOrigBtn.Name = "viewOrigBtn";
            this.viewOrigBtn.Size = new System.Drawing.Size(55, 23);
            this.viewOrigBtn.TabIndex = 12;
            this.viewOrigBtn.Text = "View";
            this.viewOrigBtn.UseVisualStyleBackColor = true;
            this.viewOrigBtn.Click += new System.EventHandler(this.viewOrigBtn_Click);
            this.viewOrigBtn.MouseDown += new MouseEventHandler(this.viewBtn_MouseDown);
            // 
            // playOrigBtn
            // 
            this.playOrigBtn.Enabled = false;
            this.playOrigBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.playOrigBtn.Location = new System.Drawing.Point(350, 20);
            this.playOrigBtn.Name = "playOrigBtn";
            this.playOrigBtn.Size = new System.Drawing.Size(55, 23);
            this.playOrigBtn.TabIndex = 11;
            this.playOrigBtn.Text = "Play";
            this.playOrigBtn.UseVisualStyleBackColor = true;
            this.playOrigBtn.Click += new System.EventHandler(this.playOrigBtn_Click);
            // 
            // FileDurationEdit
            // 
            this.FileDurationEdit.BackColor = System.Drawing.Color.White;
            this.FileDurationEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FileDurationEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FileDurationEdit.Location = new System.Drawing.Point(195, 25);
            this.FileDurationEdit.Name = "FileDurationEdit";
            this.FileDurationEdit.ReadOnly = true;
            this.FileDurationEdit.Size = new System.Drawing.Size(30, 13);
            this.FileDurationEdit.TabIndex = 2;
            this.FileDurationEdit.TabStop = false;
            // 
            // durationLbl
            // 
            this.durationLbl.AutoSize = true;
            this.durationLbl.Enabled = false;
            this.durationLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.durationLbl.Location = new System.Drawing.Point(142, 25);
            this.durationLbl.Name = "durationLbl";
            this.durationLbl.Size = new System.Drawing.Size(50, 13);
            this.durationLbl.TabIndex = 1;
            this.durationLbl.Text = "Duration:";
            // 
            // OpenBtn
            // 
            this.OpenBtn.BackColor = System.Drawing.Color.LightBlue;
            this.OpenBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.OpenBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.OpenBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.OpenBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.OpenBtn.Location = new System.Drawing.Point(12, 20);
            this.OpenBtn.Name = "OpenBtn";
            this.OpenBtn.Size = new System.Drawing.Size(55, 23);
            this.OpenBtn.TabIndex = 0;
            this.OpenBtn.Text = "&Open...";
            this.OpenBtn.UseVisualStyleBackColor = false;
            this.OpenBtn.Click += new System.EventHandler(this.OpenBtn_Click);
            // 
            // SegmentationBox
            // 
            this.SegmentationBox.Controls.Add(this.SegmentGrid);
            this.SegmentationBox.Controls.Add(this.SegmentationBtn);
            this.SegmentationBox.Controls.Add(this.WindowCountEdit);
            this.SegmentationBox.Controls.Add(this.label6);
            this.SegmentationBox.Controls.Add(this.label5);
            this.SegmentationBox.Controls.Add(this.WindowDurationEdit);
            this.SegmentationBox.Controls.Add(this.label3);
            this.SegmentationBox.Controls.Add(this.WindowDurationBar);
            this.SegmentationBox.Controls.Add(this.label2);
            this.SegmentationBox.Enabled = false;
            this.SegmentationBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SegmentationBox.Location = new System.Drawing.Point(12, 67);
            this.SegmentationBox.Name = "SegmentationBox";
            this.SegmentationBox.Size = new System.Drawing.Size(480, 129);
            this.SegmentationBox.TabIndex = 1;
            this.SegmentationBox.TabStop = false;
            this.SegmentationBox.Text = " Phase 2: Segmentation ";
            this.SegmentationBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SegmentationBox_HelpRequested);
            // 
            // SegmentGrid
            // 
            this.SegmentGrid.AllowUserToAddRows = false;
            this.SegmentGrid.AllowUserToDeleteRows = false;
            this.SegmentGrid.AllowUserToResizeColumns = false;
            this.SegmentGrid.AllowUserToResizeRows = false;
            this.SegmentGrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.SegmentGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SegmentGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SegmentGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.SegmentGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.SegmentGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.SegmentGrid.Enabled = false;
            this.SegmentGrid.EnableHeadersVisualStyles = false;
            this.SegmentGrid.Location = new System.Drawing.Point(177, 74);
            this.SegmentGrid.MultiSelect = false;
            this.SegmentGrid.Name = "SegmentGrid";
            this.SegmentGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.SegmentGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.SegmentGrid.RowHeadersVisible = false;
            this.SegmentGrid.RowHeadersWidth = 70;
            this.SegmentGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.SegmentGrid.RowTemplate.ReadOnly = true;
            this.SegmentGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.SegmentGrid.ScrollBars = ScrollBars.None;
            this.SegmentGrid.ShowEditingIcon = false;
            this.SegmentGrid.Size = new System.Drawing.Size(126, 40);
            this.SegmentGrid.StandardTab = true;
            this.SegmentGrid.TabIndex = 10;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlDark;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Window";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 55;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Av.";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 35;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn3.HeaderText = "Max.";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 35;
            // 
            // SegmentationBtn
            // 
            this.SegmentationBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SegmentationBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.SegmentationBtn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SegmentationBtn.Location = new System.Drawing.Point(12, 74);
            this.SegmentationBtn.Name = "SegmentationBtn";
            this.SegmentationBtn.Size = new System.Drawing.Size(55, 23);
            this.SegmentationBtn.TabIndex = 8;
            this.SegmentationBtn.Text = "Apply";
            this.SegmentationBtn.UseVisualStyleBackColor = false;
            this.SegmentationBtn.Click += new System.EventHandler(this.SegmentationBtn_Click);
            // 
            // WindowCountEdit
            // 
            this.WindowCountEdit.BackColor = System.Drawing.Color.White;
            this.WindowCountEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WindowCountEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WindowCountEdit.Location = new System.Drawing.Point(385, 47);
            this.WindowCountEdit.Name = "WindowCountEdit";
            this.WindowCountEdit.ReadOnly = true;
            this.WindowCountEdit.Size = new System.Drawing.Size(40, 13);
            this.WindowCountEdit.TabIndex = 7;
            this.WindowCountEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(426, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "windows";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(426, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "sec.";
            // 
            // WindowDurationEdit
            // 
            this.WindowDurationEdit.BackColor = System.Drawing.Color.White;
            this.WindowDurationEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.WindowDurationEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.WindowDurationEdit.Location = new System.Drawing.Point(383, 23);
            this.WindowDurationEdit.Name = "WindowDurationEdit";
            this.WindowDurationEdit.ReadOnly = true;
            this.WindowDurationEdit.Size = new System.Drawing.Size(40, 13);
            this.WindowDurationEdit.TabIndex = 3;
            this.WindowDurationEdit.TabStop = false;
            this.WindowDurationEdit.Text = "0.1";
            this.WindowDurationEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(103, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(280, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "0       1       2       3      4       5       6       7       8       9     " +
                "10";
            // 
            // WindowDurationBar
            // 
            this.WindowDurationBar.Location = new System.Drawing.Point(96, 19);
            this.WindowDurationBar.Maximum = 100;
            this.WindowDurationBar.Name = "WindowDurationBar";
            this.WindowDurationBar.Size = new System.Drawing.Size(292, 45);
            this.WindowDurationBar.TabIndex = 1;
            this.WindowDurationBar.TickFrequency = 10;
            this.WindowDurationBar.Value = 1;
            this.WindowDurationBar.Scroll += new System.EventHandler(this.WindowDurationBar_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(11, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Window duration:";
            // 
            // AmplificationBox
            // 
            this.AmplificationBox.BackColor = System.Drawing.Color.White;
            this.AmplificationBox.Controls.Add(this.amplifPropPanel);
            this.AmplificationBox.Controls.Add(this.limitGridLbl);
            this.AmplificationBox.Controls.Add(this.amplifyGridLbl);
            this.AmplificationBox.Controls.Add(this.limitWinChangedUnitsLbl);
            this.AmplificationBox.Controls.Add(this.amplifLimitPanel);
            this.AmplificationBox.Controls.Add(this.limitWinChangedEdit);
            this.AmplificationBox.Controls.Add(this.amplifFactorPanel);
            this.AmplificationBox.Controls.Add(this.limitWinChangedLbl);
            this.AmplificationBox.Controls.Add(this.limitGrid);
            this.AmplificationBox.Controls.Add(this.amplifPanel);
            this.AmplificationBox.Controls.Add(this.amplitLimMaxLabel);
            this.AmplificationBox.Controls.Add(this.amplitLimMinLabel);
            this.AmplificationBox.Controls.Add(this.amplitLimPanel);
            this.AmplificationBox.Controls.Add(this.label7);
            this.AmplificationBox.Controls.Add(this.AmplifyBtn);
            this.AmplificationBox.Controls.Add(this.AmplifyGrid);
            this.AmplificationBox.Enabled = false;
            this.AmplificationBox.FlatStyle = FlatStyle.Flat;
            this.AmplificationBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.AmplificationBox.Location = new System.Drawing.Point(503, 9);
            this.AmplificationBox.Name = "AmplificationBox";
            this.AmplificationBox.Padding = new Padding(0);
            this.AmplificationBox.Size = new System.Drawing.Size(480, 503);
            this.AmplificationBox.TabIndex = 2;
            this.AmplificationBox.TabStop = false;
            this.AmplificationBox.Text = " Phase 6: Amplification ";
            this.AmplificationBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.AmplificationBox_HelpRequested);
            this.AmplificationBox.Enter += new System.EventHandler(this.AmplificationBox_Enter);
            // 
            // amplifPropPanel
            // 
            this.amplifPropPanel.Controls.Add(this.label8);
            this.amplifPropPanel.Location = new System.Drawing.Point(55, 292);
            this.amplifPropPanel.Name = "amplifPropPanel";
            this.amplifPropPanel.Size = new System.Drawing.Size(371, 50);
            this.amplifPropPanel.TabIndex = 0;
            this.amplifPropPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.amplifPropPanel_Paint);
            this.amplifPropPanel.MouseMove += new MouseEventHandler(this.amplifPropPanel_MouseMove);
            this.amplifPropPanel.MouseDown += new MouseEventHandler(this.amplifPropPanel_MouseMove);
            this.amplifPropPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(3, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(367, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "Proportion Inaudible";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // limitGridLbl
            // 
            this.limitGridLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.limitGridLbl.Location = new System.Drawing.Point(86, 429);
            this.limitGridLbl.Name = "limitGridLbl";
            this.limitGridLbl.Size = new System.Drawing.Size(99, 36);
            this.limitGridLbl.TabIndex = 35;
            this.limitGridLbl.Text = "After application of amplification limit:";
            // 
            // amplifyGridLbl
            // 
            this.amplifyGridLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.amplifyGridLbl.Location = new System.Drawing.Point(86, 366);
            this.amplifyGridLbl.Name = "amplifyGridLbl";
            this.amplifyGridLbl.Size = new System.Drawing.Size(102, 33);
            this.amplifyGridLbl.TabIndex = 34;
            this.amplifyGridLbl.Text = "After application of compression factor:";
            // 
            // limitWinChangedUnitsLbl
            // 
            this.limitWinChangedUnitsLbl.AutoSize = true;
            this.limitWinChangedUnitsLbl.Enabled = false;
            this.limitWinChangedUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.limitWinChangedUnitsLbl.Location = new System.Drawing.Point(449, 431);
            this.limitWinChangedUnitsLbl.Name = "limitWinChangedUnitsLbl";
            this.limitWinChangedUnitsLbl.Size = new System.Drawing.Size(15, 13);
            this.limitWinChangedUnitsLbl.TabIndex = 22;
            this.limitWinChangedUnitsLbl.Text = "%";
            // 
            // amplifLimitPanel
            // 
            this.amplifLimitPanel.Controls.Add(this.amplifLimitLabel);
            this.amplifLimitPanel.Location = new System.Drawing.Point(389, 92);
            this.amplifLimitPanel.Name = "amplifLimitPanel";
            this.amplifLimitPanel.Size = new System.Drawing.Size(38, 200);
            this.amplifLimitPanel.TabIndex = 33;
            this.amplifLimitPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.amplifLimitPanel_Paint);
            this.amplifLimitPanel.MouseMove += new MouseEventHandler(this.amplifLimitPanel_MouseMove);
            this.amplifLimitPanel.MouseDown += new MouseEventHandler(this.amplifLimitPanel_MouseMove);
            this.amplifLimitPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // amplifLimitLabel
            // 
            this.amplifLimitLabel.BackColor = System.Drawing.Color.Transparent;
            this.amplifLimitLabel.Location = new System.Drawing.Point(19, 0);
            this.amplifLimitLabel.Name = "amplifLimitLabel";
            this.amplifLimitLabel.Size = new System.Drawing.Size(18, 200);
            this.amplifLimitLabel.TabIndex = 1;
            this.amplifLimitLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.amplifLimitLabel_Paint);
            this.amplifLimitLabel.MouseDown += new MouseEventHandler(this.amplifPanel_MouseDown);
            this.amplifLimitLabel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // limitWinChangedEdit
            // 
            this.limitWinChangedEdit.BackColor = System.Drawing.Color.White;
            this.limitWinChangedEdit.BorderStyle = BorderStyle.None;
            this.limitWinChangedEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.limitWinChangedEdit.Location = new System.Drawing.Point(420, 431);
            this.limitWinChangedEdit.Name = "limitWinChangedEdit";
            this.limitWinChangedEdit.ReadOnly = true;
            this.limitWinChangedEdit.Size = new System.Drawing.Size(28, 13);
            this.limitWinChangedEdit.TabIndex = 21;
            this.limitWinChangedEdit.TabStop = false;
            this.limitWinChangedEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // amplifFactorPanel
            // 
            this.amplifFactorPanel.Controls.Add(this.amplifFactorLabel);
            this.amplifFactorPanel.Location = new System.Drawing.Point(54, 92);
            this.amplifFactorPanel.Name = "amplifFactorPanel";
            this.amplifFactorPanel.Size = new System.Drawing.Size(35, 200);
            this.amplifFactorPanel.TabIndex = 32;
            this.amplifFactorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.amplifFactorPanel_Paint);
            this.amplifFactorPanel.MouseMove += new MouseEventHandler(this.amplifFactorPanel_MouseMove);
            this.amplifFactorPanel.MouseDown += new MouseEventHandler(this.amplifFactorPanel_MouseMove);
            this.amplifFactorPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // amplifFactorLabel
            // 
            this.amplifFactorLabel.BackColor = System.Drawing.Color.Transparent;
            this.amplifFactorLabel.Location = new System.Drawing.Point(1, 0);
            this.amplifFactorLabel.Name = "amplifFactorLabel";
            this.amplifFactorLabel.Size = new System.Drawing.Size(17, 200);
            this.amplifFactorLabel.TabIndex = 0;
            this.amplifFactorLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.amplifFactorLabel_Paint);
            this.amplifFactorLabel.MouseDown += new MouseEventHandler(this.amplifPanel_MouseDown);
            this.amplifFactorLabel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // limitWinChangedLbl
            // 
            this.limitWinChangedLbl.AutoSize = true;
            this.limitWinChangedLbl.Enabled = false;
            this.limitWinChangedLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.limitWinChangedLbl.Location = new System.Drawing.Point(323, 431);
            this.limitWinChangedLbl.Name = "limitWinChangedLbl";
            this.limitWinChangedLbl.Size = new System.Drawing.Size(99, 13);
            this.limitWinChangedLbl.TabIndex = 20;
            this.limitWinChangedLbl.Text = "Windows changed:";
            // 
            // limitGrid
            // 
            this.limitGrid.AllowUserToAddRows = false;
            this.limitGrid.AllowUserToDeleteRows = false;
            this.limitGrid.AllowUserToResizeColumns = false;
            this.limitGrid.AllowUserToResizeRows = false;
            this.limitGrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.limitGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.limitGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.limitGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.limitGrid.DefaultCellStyle = dataGridViewCellStyle8;
            this.limitGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.limitGrid.Enabled = false;
            this.limitGrid.EnableHeadersVisualStyles = false;
            this.limitGrid.Location = new System.Drawing.Point(191, 429);
            this.limitGrid.MultiSelect = false;
            this.limitGrid.Name = "limitGrid";
            this.limitGrid.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.limitGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.limitGrid.RowHeadersVisible = false;
            this.limitGrid.RowHeadersWidth = 70;
            this.limitGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.limitGrid.RowTemplate.ReadOnly = true;
            this.limitGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.limitGrid.ScrollBars = ScrollBars.None;
            this.limitGrid.ShowEditingIcon = false;
            this.limitGrid.Size = new System.Drawing.Size(126, 62);
            this.limitGrid.StandardTab = true;
            this.limitGrid.TabIndex = 19;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.ControlDark;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "Window";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 55;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "Av.";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 35;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn10.HeaderText = "Max.";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 35;
            // 
            // amplifPanel
            // 
            this.amplifPanel.Location = new System.Drawing.Point(89, 92);
            this.amplifPanel.Name = "amplifPanel";
            this.amplifPanel.Size = new System.Drawing.Size(300, 200);
            this.amplifPanel.TabIndex = 31;
            this.amplifPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.amplifPanel_Paint);
            this.amplifPanel.MouseDown += new MouseEventHandler(this.amplifPanel_MouseDown);
            this.amplifPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // amplitLimMaxLabel
            // 
            this.amplitLimMaxLabel.AutoSize = true;
            this.amplitLimMaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.amplitLimMaxLabel.Location = new System.Drawing.Point(352, 63);
            this.amplitLimMaxLabel.Name = "amplitLimMaxLabel";
            this.amplitLimMaxLabel.Size = new System.Drawing.Size(0, 13);
            this.amplitLimMaxLabel.TabIndex = 30;
            this.amplitLimMaxLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // amplitLimMinLabel
            // 
            this.amplitLimMinLabel.AutoSize = true;
            this.amplitLimMinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.amplitLimMinLabel.Location = new System.Drawing.Point(124, 63);
            this.amplitLimMinLabel.Name = "amplitLimMinLabel";
            this.amplitLimMinLabel.Size = new System.Drawing.Size(0, 13);
            this.amplitLimMinLabel.TabIndex = 29;
            this.amplitLimMinLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // amplitLimPanel
            // 
            this.amplitLimPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.amplitLimPanel.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.amplitLimPanel.Location = new System.Drawing.Point(94, 32);
            this.amplitLimPanel.Name = "amplitLimPanel";
            this.amplitLimPanel.Size = new System.Drawing.Size(300, 27);
            this.amplitLimPanel.TabIndex = 28;
            this.amplitLimPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.amplitLimPanel_Paint);
            this.amplitLimPanel.MouseMove += new MouseEventHandler(this.amplitLimPanel_MouseMove);
            this.amplitLimPanel.MouseDown += new MouseEventHandler(this.amplitLimPanel_MouseMove);
            this.amplitLimPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(10, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Amplitude limits:";
            // 
            // AmplifyBtn
            // 
            this.AmplifyBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.AmplifyBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.AmplifyBtn.Location = new System.Drawing.Point(12, 361);
            this.AmplifyBtn.Name = "AmplifyBtn";
            this.AmplifyBtn.Size = new System.Drawing.Size(55, 23);
            this.AmplifyBtn.TabIndex = 10;
            this.AmplifyBtn.Text = "Apply";
            this.AmplifyBtn.UseVisualStyleBackColor = false;
            this.AmplifyBtn.Click += new System.EventHandler(this.AmplifyBtn_Click);
            // 
            // AmplifyGrid
            // 
            this.AmplifyGrid.AllowUserToAddRows = false;
            this.AmplifyGrid.AllowUserToDeleteRows = false;
            this.AmplifyGrid.AllowUserToResizeColumns = false;
            this.AmplifyGrid.AllowUserToResizeRows = false;
            this.AmplifyGrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = SystemColors.Control;
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.AmplifyGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.AmplifyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AmplifyGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.RowHeaderColumn,
            this.AverageColumn,
            this.MaximumColumn});
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Window;
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle14.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.AmplifyGrid.DefaultCellStyle = dataGridViewCellStyle14;
            this.AmplifyGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.AmplifyGrid.Enabled = false;
            this.AmplifyGrid.EnableHeadersVisualStyles = false;
            this.AmplifyGrid.Location = new System.Drawing.Point(191, 361);
            this.AmplifyGrid.MultiSelect = false;
            this.AmplifyGrid.Name = "AmplifyGrid";
            this.AmplifyGrid.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = SystemColors.Control;
            dataGridViewCellStyle15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle15.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.AmplifyGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.AmplifyGrid.RowHeadersVisible = false;
            this.AmplifyGrid.RowHeadersWidth = 70;
            this.AmplifyGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.AmplifyGrid.RowTemplate.ReadOnly = true;
            this.AmplifyGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.AmplifyGrid.ScrollBars = ScrollBars.None;
            this.AmplifyGrid.ShowEditingIcon = false;
            this.AmplifyGrid.Size = new System.Drawing.Size(126, 62);
            this.AmplifyGrid.StandardTab = true;
            this.AmplifyGrid.TabIndex = 8;
            // 
            // RowHeaderColumn
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.ControlDark;
            this.RowHeaderColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.RowHeaderColumn.Frozen = true;
            this.RowHeaderColumn.HeaderText = "Window";
            this.RowHeaderColumn.Name = "RowHeaderColumn";
            this.RowHeaderColumn.ReadOnly = true;
            this.RowHeaderColumn.Resizable = DataGridViewTriState.False;
            this.RowHeaderColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RowHeaderColumn.Width = 55;
            // 
            // AverageColumn
            // 
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AverageColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.AverageColumn.Frozen = true;
            this.AverageColumn.HeaderText = "Av.";
            this.AverageColumn.Name = "AverageColumn";
            this.AverageColumn.ReadOnly = true;
            this.AverageColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AverageColumn.Width = 35;
            // 
            // MaximumColumn
            // 
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MaximumColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.MaximumColumn.HeaderText = "Max.";
            this.MaximumColumn.Name = "MaximumColumn";
            this.MaximumColumn.ReadOnly = true;
            this.MaximumColumn.Resizable = DataGridViewTriState.False;
            this.MaximumColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.MaximumColumn.Width = 35;
            // 
            // RoundingBox
            // 
            this.RoundingBox.Controls.Add(this.roundingTolMaxEdit);
            this.RoundingBox.Controls.Add(this.roundingTolMinEdit);
            this.RoundingBox.Controls.Add(this.roundingPanel);
            this.RoundingBox.Controls.Add(this.roundWinChangedUnitsLbl);
            this.RoundingBox.Controls.Add(this.roundWinChangedEdit);
            this.RoundingBox.Controls.Add(this.roundWinChangedLbl);
            this.RoundingBox.Controls.Add(this.roundGrid);
            this.RoundingBox.Controls.Add(this.RoundingBtn);
            this.RoundingBox.Enabled = false;
            this.RoundingBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.RoundingBox.Location = new System.Drawing.Point(12, 677);
            this.RoundingBox.Name = "RoundingBox";
            this.RoundingBox.Size = new System.Drawing.Size(480, 236);
            this.RoundingBox.TabIndex = 3;
            this.RoundingBox.TabStop = false;
            this.RoundingBox.Text = " Phase 5: Rounding";
            this.RoundingBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.RoundingBox_HelpRequested);
            // 
            // roundingTolMaxEdit
            // 
            this.roundingTolMaxEdit.BackColor = System.Drawing.Color.White;
            this.roundingTolMaxEdit.BorderStyle = BorderStyle.None;
            this.roundingTolMaxEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.roundingTolMaxEdit.Location = new System.Drawing.Point(342, 121);
            this.roundingTolMaxEdit.Name = "roundingTolMaxEdit";
            this.roundingTolMaxEdit.ReadOnly = true;
            this.roundingTolMaxEdit.Size = new System.Drawing.Size(30, 13);
            this.roundingTolMaxEdit.TabIndex = 26;
            // 
            // roundingTolMinEdit
            // 
            this.roundingTolMinEdit.BackColor = System.Drawing.Color.White;
            this.roundingTolMinEdit.BorderStyle = BorderStyle.None;
            this.roundingTolMinEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.roundingTolMinEdit.Location = new System.Drawing.Point(115, 121);
            this.roundingTolMinEdit.Name = "roundingTolMinEdit";
            this.roundingTolMinEdit.ReadOnly = true;
            this.roundingTolMinEdit.Size = new System.Drawing.Size(30, 13);
            this.roundingTolMinEdit.TabIndex = 25;
            this.roundingTolMinEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // roundingPanel
            // 
            this.roundingPanel.Location = new System.Drawing.Point(136, 19);
            this.roundingPanel.Name = "roundingPanel";
            this.roundingPanel.Size = new System.Drawing.Size(200, 132);
            this.roundingPanel.TabIndex = 20;
            this.roundingPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.roundingPanel_Paint);
            this.roundingPanel.MouseMove += new MouseEventHandler(this.roundingPanel_Mouse);
            this.roundingPanel.MouseDown += new MouseEventHandler(this.roundingPanel_Mouse);
            this.roundingPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // roundWinChangedUnitsLbl
            // 
            this.roundWinChangedUnitsLbl.AutoSize = true;
            this.roundWinChangedUnitsLbl.Enabled = false;
            this.roundWinChangedUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.roundWinChangedUnitsLbl.Location = new System.Drawing.Point(442, 187);
            this.roundWinChangedUnitsLbl.Name = "roundWinChangedUnitsLbl";
            this.roundWinChangedUnitsLbl.Size = new System.Drawing.Size(15, 13);
            this.roundWinChangedUnitsLbl.TabIndex = 19;
            this.roundWinChangedUnitsLbl.Text = "%";
            // 
            // roundWinChangedEdit
            // 
            this.roundWinChangedEdit.BackColor = System.Drawing.Color.White;
            this.roundWinChangedEdit.BorderStyle = BorderStyle.None;
            this.roundWinChangedEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.roundWinChangedEdit.Location = new System.Drawing.Point(416, 187);
            this.roundWinChangedEdit.Name = "roundWinChangedEdit";
            this.roundWinChangedEdit.ReadOnly = true;
            this.roundWinChangedEdit.Size = new System.Drawing.Size(25, 13);
            this.roundWinChangedEdit.TabIndex = 18;
            this.roundWinChangedEdit.TabStop = false;
            this.roundWinChangedEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // roundWinChangedLbl
            // 
            this.roundWinChangedLbl.AutoSize = true;
            this.roundWinChangedLbl.Enabled = false;
            this.roundWinChangedLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.roundWinChangedLbl.Location = new System.Drawing.Point(319, 187);
            this.roundWinChangedLbl.Name = "roundWinChangedLbl";
            this.roundWinChangedLbl.Size = new System.Drawing.Size(99, 13);
            this.roundWinChangedLbl.TabIndex = 17;
            this.roundWinChangedLbl.Text = "Windows changed:";
            // 
            // roundGrid
            // 
            this.roundGrid.AllowUserToAddRows = false;
            this.roundGrid.AllowUserToDeleteRows = false;
            this.roundGrid.AllowUserToResizeColumns = false;
            this.roundGrid.AllowUserToResizeRows = false;
            this.roundGrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = SystemColors.Control;
            dataGridViewCellStyle19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle19.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.roundGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.roundGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.roundGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = SystemColors.Window;
            dataGridViewCellStyle20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle20.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            this.roundGrid.DefaultCellStyle = dataGridViewCellStyle20;
            this.roundGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.roundGrid.Enabled = false;
            this.roundGrid.EnableHeadersVisualStyles = false;
            this.roundGrid.Location = new System.Drawing.Point(195, 162);
            this.roundGrid.MultiSelect = false;
            this.roundGrid.Name = "roundGrid";
            this.roundGrid.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = SystemColors.Control;
            dataGridViewCellStyle21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.roundGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.roundGrid.RowHeadersVisible = false;
            this.roundGrid.RowHeadersWidth = 70;
            this.roundGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.roundGrid.RowTemplate.ReadOnly = true;
            this.roundGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.roundGrid.ScrollBars = ScrollBars.None;
            this.roundGrid.ShowEditingIcon = false;
            this.roundGrid.Size = new System.Drawing.Size(91, 62);
            this.roundGrid.StandardTab = true;
            this.roundGrid.TabIndex = 15;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle22.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.ControlDark;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "Window";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 55;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "Av.";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 35;
            // 
            // RoundingBtn
            // 
            this.RoundingBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RoundingBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RoundingBtn.Location = new System.Drawing.Point(12, 162);
            this.RoundingBtn.Name = "RoundingBtn";
            this.RoundingBtn.Size = new System.Drawing.Size(55, 23);
            this.RoundingBtn.TabIndex = 11;
            this.RoundingBtn.Text = "Apply";
            this.RoundingBtn.UseVisualStyleBackColor = false;
            this.RoundingBtn.Click += new System.EventHandler(this.RoundingBtn_Click);
            // 
            // leadOutDurationUnitsLbl
            // 
            this.leadOutDurationUnitsLbl.AutoSize = true;
            this.leadOutDurationUnitsLbl.Enabled = false;
            this.leadOutDurationUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leadOutDurationUnitsLbl.Location = new System.Drawing.Point(422, 271);
            this.leadOutDurationUnitsLbl.Name = "leadOutDurationUnitsLbl";
            this.leadOutDurationUnitsLbl.Size = new System.Drawing.Size(24, 13);
            this.leadOutDurationUnitsLbl.TabIndex = 23;
            this.leadOutDurationUnitsLbl.Text = "sec";
            // 
            // leadInDurationUnitsLbl
            // 
            this.leadInDurationUnitsLbl.AutoSize = true;
            this.leadInDurationUnitsLbl.Enabled = false;
            this.leadInDurationUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leadInDurationUnitsLbl.Location = new System.Drawing.Point(422, 250);
            this.leadInDurationUnitsLbl.Name = "leadInDurationUnitsLbl";
            this.leadInDurationUnitsLbl.Size = new System.Drawing.Size(24, 13);
            this.leadInDurationUnitsLbl.TabIndex = 22;
            this.leadInDurationUnitsLbl.Text = "sec";
            // 
            // leadOutDurationEdit
            // 
            this.leadOutDurationEdit.BackColor = System.Drawing.Color.White;
            this.leadOutDurationEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.leadOutDurationEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leadOutDurationEdit.Location = new System.Drawing.Point(396, 271);
            this.leadOutDurationEdit.Name = "leadOutDurationEdit";
            this.leadOutDurationEdit.ReadOnly = true;
            this.leadOutDurationEdit.Size = new System.Drawing.Size(25, 13);
            this.leadOutDurationEdit.TabIndex = 21;
            this.leadOutDurationEdit.TabStop = false;
            this.leadOutDurationEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // leadInDurationEdit
            // 
            this.leadInDurationEdit.BackColor = System.Drawing.Color.White;
            this.leadInDurationEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.leadInDurationEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leadInDurationEdit.Location = new System.Drawing.Point(396, 250);
            this.leadInDurationEdit.Name = "leadInDurationEdit";
            this.leadInDurationEdit.ReadOnly = true;
            this.leadInDurationEdit.Size = new System.Drawing.Size(25, 13);
            this.leadInDurationEdit.TabIndex = 20;
            this.leadInDurationEdit.TabStop = false;
            this.leadInDurationEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // leadOutDurationLbl
            // 
            this.leadOutDurationLbl.AutoSize = true;
            this.leadOutDurationLbl.Enabled = false;
            this.leadOutDurationLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leadOutDurationLbl.Location = new System.Drawing.Point(306, 271);
            this.leadOutDurationLbl.Name = "leadOutDurationLbl";
            this.leadOutDurationLbl.Size = new System.Drawing.Size(93, 13);
            this.leadOutDurationLbl.TabIndex = 17;
            this.leadOutDurationLbl.Text = "Fade-out duration:";
            // 
            // leadInDurationLbl
            // 
            this.leadInDurationLbl.AutoSize = true;
            this.leadInDurationLbl.Enabled = false;
            this.leadInDurationLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.leadInDurationLbl.Location = new System.Drawing.Point(306, 250);
            this.leadInDurationLbl.Name = "leadInDurationLbl";
            this.leadInDurationLbl.Size = new System.Drawing.Size(86, 13);
            this.leadInDurationLbl.TabIndex = 17;
            this.leadInDurationLbl.Text = "Fade-in duration:";
            // 
            // fadeInThreshLbl
            // 
            this.fadeInThreshLbl.AutoSize = true;
            this.fadeInThreshLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fadeInThreshLbl.Location = new System.Drawing.Point(61, 26);
            this.fadeInThreshLbl.Name = "fadeInThreshLbl";
            this.fadeInThreshLbl.Size = new System.Drawing.Size(91, 13);
            this.fadeInThreshLbl.TabIndex = 12;
            this.fadeInThreshLbl.Text = "Fade-in threshold:";
            // 
            // RampingBox
            // 
            this.RampingBox.Controls.Add(this.label4);
            this.RampingBox.Controls.Add(this.rampWinChangedUnitsLbl);
            this.RampingBox.Controls.Add(this.rampWinChangedEdit);
            this.RampingBox.Controls.Add(this.rampWinChangedLbl);
            this.RampingBox.Controls.Add(this.rampGrid);
            this.RampingBox.Controls.Add(this.label27);
            this.RampingBox.Controls.Add(this.maxRampEdit);
            this.RampingBox.Controls.Add(this.smoothBtn);
            this.RampingBox.Controls.Add(this.maxRampBar);
            this.RampingBox.Controls.Add(this.label14);
            this.RampingBox.Enabled = false;
            this.RampingBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.RampingBox.Location = new System.Drawing.Point(503, 518);
            this.RampingBox.Name = "RampingBox";
            this.RampingBox.Size = new System.Drawing.Size(480, 147);
            this.RampingBox.TabIndex = 4;
            this.RampingBox.TabStop = false;
            this.RampingBox.Text = " Phase 7: Ramping ";
            this.RampingBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.RampingBox_HelpRequested);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(171, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "0      1      2     3      4      5      6      7     8      9     10";
            // 
            // rampWinChangedUnitsLbl
            // 
            this.rampWinChangedUnitsLbl.AutoSize = true;
            this.rampWinChangedUnitsLbl.Enabled = false;
            this.rampWinChangedUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rampWinChangedUnitsLbl.Location = new System.Drawing.Point(449, 100);
            this.rampWinChangedUnitsLbl.Name = "rampWinChangedUnitsLbl";
            this.rampWinChangedUnitsLbl.Size = new System.Drawing.Size(15, 13);
            this.rampWinChangedUnitsLbl.TabIndex = 25;
            this.rampWinChangedUnitsLbl.Text = "%";
            // 
            // rampWinChangedEdit
            // 
            this.rampWinChangedEdit.BackColor = System.Drawing.Color.White;
            this.rampWinChangedEdit.BorderStyle = BorderStyle.None;
            this.rampWinChangedEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rampWinChangedEdit.Location = new System.Drawing.Point(420, 100);
            this.rampWinChangedEdit.Name = "rampWinChangedEdit";
            this.rampWinChangedEdit.ReadOnly = true;
            this.rampWinChangedEdit.Size = new System.Drawing.Size(28, 13);
            this.rampWinChangedEdit.TabIndex = 24;
            this.rampWinChangedEdit.TabStop = false;
            this.rampWinChangedEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // rampWinChangedLbl
            // 
            this.rampWinChangedLbl.AutoSize = true;
            this.rampWinChangedLbl.Enabled = false;
            this.rampWinChangedLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rampWinChangedLbl.Location = new System.Drawing.Point(323, 100);
            this.rampWinChangedLbl.Name = "rampWinChangedLbl";
            this.rampWinChangedLbl.Size = new System.Drawing.Size(99, 13);
            this.rampWinChangedLbl.TabIndex = 23;
            this.rampWinChangedLbl.Text = "Windows changed:";
            // 
            // rampGrid
            // 
            this.rampGrid.AllowUserToAddRows = false;
            this.rampGrid.AllowUserToDeleteRows = false;
            this.rampGrid.AllowUserToResizeColumns = false;
            this.rampGrid.AllowUserToResizeRows = false;
            this.rampGrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = SystemColors.Control;
            dataGridViewCellStyle24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle24.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle24.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            this.rampGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.rampGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rampGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = SystemColors.Window;
            dataGridViewCellStyle25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle25.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            this.rampGrid.DefaultCellStyle = dataGridViewCellStyle25;
            this.rampGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.rampGrid.Enabled = false;
            this.rampGrid.EnableHeadersVisualStyles = false;
            this.rampGrid.Location = new System.Drawing.Point(177, 72);
            this.rampGrid.MultiSelect = false;
            this.rampGrid.Name = "rampGrid";
            this.rampGrid.ReadOnly = true;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = SystemColors.Control;
            dataGridViewCellStyle26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle26.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle26.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
            this.rampGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.rampGrid.RowHeadersVisible = false;
            this.rampGrid.RowHeadersWidth = 70;
            this.rampGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.rampGrid.RowTemplate.ReadOnly = true;
            this.rampGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.rampGrid.ScrollBars = ScrollBars.None;
            this.rampGrid.ShowEditingIcon = false;
            this.rampGrid.Size = new System.Drawing.Size(126, 62);
            this.rampGrid.StandardTab = true;
            this.rampGrid.TabIndex = 20;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle27.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle27.SelectionForeColor = SystemColors.ControlDark;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn11.Frozen = true;
            this.dataGridViewTextBoxColumn11.HeaderText = "Window";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 55;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn12.Frozen = true;
            this.dataGridViewTextBoxColumn12.HeaderText = "Av.";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 35;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn13.HeaderText = "Max.";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 35;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label27.Location = new System.Drawing.Point(444, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 13);
            this.label27.TabIndex = 14;
            this.label27.Text = "sec.";
            // 
            // maxRampEdit
            // 
            this.maxRampEdit.BackColor = System.Drawing.Color.White;
            this.maxRampEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.maxRampEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.maxRampEdit.Location = new System.Drawing.Point(423, 23);
            this.maxRampEdit.Name = "maxRampEdit";
            this.maxRampEdit.ReadOnly = true;
            this.maxRampEdit.Size = new System.Drawing.Size(21, 13);
            this.maxRampEdit.TabIndex = 13;
            this.maxRampEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // smoothBtn
            // 
            this.smoothBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.smoothBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.smoothBtn.Location = new System.Drawing.Point(12, 72);
            this.smoothBtn.Name = "smoothBtn";
            this.smoothBtn.Size = new System.Drawing.Size(55, 23);
            this.smoothBtn.TabIndex = 12;
            this.smoothBtn.Text = "Apply";
            this.smoothBtn.UseVisualStyleBackColor = false;
            this.smoothBtn.Click += new System.EventHandler(this.smoothBtn_Click);
            // 
            // maxRampBar
            // 
            this.maxRampBar.Location = new System.Drawing.Point(163, 17);
            this.maxRampBar.Maximum = 100;
            this.maxRampBar.Name = "maxRampBar";
            this.maxRampBar.Size = new System.Drawing.Size(261, 45);
            this.maxRampBar.TabIndex = 1;
            this.maxRampBar.TickFrequency = 10;
            this.maxRampBar.Value = 10;
            this.maxRampBar.Scroll += new System.EventHandler(this.maxRampBar_Scroll);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(9, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(156, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Maximum amplification duration:";
            // 
            // playCompressedBtn
            // 
            this.playCompressedBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.playCompressedBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.playCompressedBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.playCompressedBtn.Location = new System.Drawing.Point(411, 150);
            this.playCompressedBtn.Name = "playCompressedBtn";
            this.playCompressedBtn.Size = new System.Drawing.Size(55, 23);
            this.playCompressedBtn.TabIndex = 1;
            this.playCompressedBtn.Text = "Play";
            this.playCompressedBtn.UseVisualStyleBackColor = false;
            this.playCompressedBtn.Click += new System.EventHandler(this.playCompressedBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.saveBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.saveBtn.Location = new System.Drawing.Point(12, 146);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(55, 23);
            this.saveBtn.TabIndex = 0;
            this.saveBtn.Text = "Apply";
            this.saveBtn.UseVisualStyleBackColor = false;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // CloseBtn
            // 
            this.CloseBtn.BackColor = System.Drawing.Color.LightBlue;
            this.CloseBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CloseBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CloseBtn.Location = new System.Drawing.Point(928, 895);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(55, 23);
            this.CloseBtn.TabIndex = 7;
            this.CloseBtn.Text = "Close";
            this.CloseBtn.UseVisualStyleBackColor = false;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "wav";
            this.openFileDialog.Filter = "Wave files (*.wav)|*.wav";
            this.openFileDialog.SupportMultiDottedExtensions = true;
            this.openFileDialog.Title = "Open Original File";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "wav";
            this.saveFileDialog.Filter = "Wave files (*.wav)|*.wav";
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            this.saveFileDialog.Title = "Save Compressed File";
            // 
            // FilteringBox
            // 
            this.FilteringBox.Controls.Add(this.viewCompressedBtn);
            this.FilteringBox.Controls.Add(this.filterMaxEdit);
            this.FilteringBox.Controls.Add(this.filterMinEdit);
            this.FilteringBox.Controls.Add(this.filterStrengthPanel);
            this.FilteringBox.Controls.Add(this.filterNotEdit);
            this.FilteringBox.Controls.Add(this.filterPartiallyEdit);
            this.FilteringBox.Controls.Add(this.filterFullyEdit);
            this.FilteringBox.Controls.Add(this.filterNotUnitsLbl);
            this.FilteringBox.Controls.Add(this.filterPartiallyUnitsLbl);
            this.FilteringBox.Controls.Add(this.filterFullyUnitsLbl);
            this.FilteringBox.Controls.Add(this.filterNotLbl);
            this.FilteringBox.Controls.Add(this.filterPartiallyLbl);
            this.FilteringBox.Controls.Add(this.filterFullyLbl);
            this.FilteringBox.Controls.Add(this.filterGrid);
            this.FilteringBox.Controls.Add(this.playCompressedBtn);
            this.FilteringBox.Controls.Add(this.saveBtn);
            this.FilteringBox.Controls.Add(this.weightPanel);
            this.FilteringBox.Enabled = false;
            this.FilteringBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.FilteringBox.Location = new System.Drawing.Point(503, 671);
            this.FilteringBox.Name = "FilteringBox";
            this.FilteringBox.Size = new System.Drawing.Size(480, 217);
            this.FilteringBox.TabIndex = 7;
            this.FilteringBox.TabStop = false;
            this.FilteringBox.Text = " Phase 8: Filtering ";
            this.FilteringBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FilteringBox_HelpRequested);
            // 
            // viewCompressedBtn
            // 
            this.viewCompressedBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.viewCompressedBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.viewCompressedBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewCompressedBtn.Location = new System.Drawing.Point(411, 178);
            this.viewCompressedBtn.Name = "viewCompressedBtn";
            this.viewCompressedBtn.Size = new System.Drawing.Size(55, 23);
            this.viewCompressedBtn.TabIndex = 39;
            this.viewCompressedBtn.Text = "View";
            this.viewCompressedBtn.UseVisualStyleBackColor = false;
            this.viewCompressedBtn.Click += new System.EventHandler(this.viewCompressedBtn_Click);
            this.viewCompressedBtn.MouseDown += new MouseEventHandler(this.viewBtn_MouseDown);
            // 
            // filterMaxEdit
            // 
            this.filterMaxEdit.BackColor = System.Drawing.Color.White;
            this.filterMaxEdit.BorderStyle = BorderStyle.None;
            this.filterMaxEdit.Enabled = false;
            this.filterMaxEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterMaxEdit.Location = new System.Drawing.Point(414, 20);
            this.filterMaxEdit.Name = "filterMaxEdit";
            this.filterMaxEdit.ReadOnly = true;
            this.filterMaxEdit.Size = new System.Drawing.Size(28, 13);
            this.filterMaxEdit.TabIndex = 38;
            this.filterMaxEdit.Text = "5.0 ×";
            this.filterMaxEdit.TextAlign = HorizontalAlignment.Center;
            // 
            // filterMinEdit
            // 
            this.filterMinEdit.BackColor = System.Drawing.Color.White;
            this.filterMinEdit.BorderStyle = BorderStyle.None;
            this.filterMinEdit.Enabled = false;
            this.filterMinEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterMinEdit.Location = new System.Drawing.Point(262, 106);
            this.filterMinEdit.Name = "filterMinEdit";
            this.filterMinEdit.ReadOnly = true;
            this.filterMinEdit.Size = new System.Drawing.Size(28, 13);
            this.filterMinEdit.TabIndex = 37;
            this.filterMinEdit.Text = "5.0 ×";
            this.filterMinEdit.TextAlign = HorizontalAlignment.Center;
            // 
            // filterStrengthPanel
            // 
            this.filterStrengthPanel.Enabled = false;
            this.filterStrengthPanel.Location = new System.Drawing.Point(245, 35);
            this.filterStrengthPanel.Name = "filterStrengthPanel";
            this.filterStrengthPanel.Size = new System.Drawing.Size(207, 83);
            this.filterStrengthPanel.TabIndex = 36;
            this.filterStrengthPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.filterStrengthPanel_Paint);
            this.filterStrengthPanel.MouseMove += new MouseEventHandler(this.filterStrengthPanel_Mouse);
            this.filterStrengthPanel.MouseDown += new MouseEventHandler(this.filterStrengthPanel_Mouse);
            this.filterStrengthPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            this.filterStrengthPanel.EnabledChanged += new System.EventHandler(this.filterStrengthPanel_EnabledChanged);
            // 
            // filterNotEdit
            // 
            this.filterNotEdit.BackColor = System.Drawing.Color.White;
            this.filterNotEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filterNotEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterNotEdit.Location = new System.Drawing.Point(349, 189);
            this.filterNotEdit.Name = "filterNotEdit";
            this.filterNotEdit.ReadOnly = true;
            this.filterNotEdit.Size = new System.Drawing.Size(28, 13);
            this.filterNotEdit.TabIndex = 35;
            this.filterNotEdit.TabStop = false;
            this.filterNotEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // filterPartiallyEdit
            // 
            this.filterPartiallyEdit.BackColor = System.Drawing.Color.White;
            this.filterPartiallyEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filterPartiallyEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterPartiallyEdit.Location = new System.Drawing.Point(349, 168);
            this.filterPartiallyEdit.Name = "filterPartiallyEdit";
            this.filterPartiallyEdit.ReadOnly = true;
            this.filterPartiallyEdit.Size = new System.Drawing.Size(28, 13);
            this.filterPartiallyEdit.TabIndex = 34;
            this.filterPartiallyEdit.TabStop = false;
            this.filterPartiallyEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // filterFullyEdit
            // 
            this.filterFullyEdit.BackColor = System.Drawing.Color.White;
            this.filterFullyEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filterFullyEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterFullyEdit.Location = new System.Drawing.Point(349, 147);
            this.filterFullyEdit.Name = "filterFullyEdit";
            this.filterFullyEdit.ReadOnly = true;
            this.filterFullyEdit.Size = new System.Drawing.Size(28, 13);
            this.filterFullyEdit.TabIndex = 32;
            this.filterFullyEdit.TabStop = false;
            this.filterFullyEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // filterNotUnitsLbl
            // 
            this.filterNotUnitsLbl.AutoSize = true;
            this.filterNotUnitsLbl.Enabled = false;
            this.filterNotUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterNotUnitsLbl.Location = new System.Drawing.Point(377, 189);
            this.filterNotUnitsLbl.Name = "filterNotUnitsLbl";
            this.filterNotUnitsLbl.Size = new System.Drawing.Size(15, 13);
            this.filterNotUnitsLbl.TabIndex = 31;
            this.filterNotUnitsLbl.Text = "%";
            // 
            // filterPartiallyUnitsLbl
            // 
            this.filterPartiallyUnitsLbl.AutoSize = true;
            this.filterPartiallyUnitsLbl.Enabled = false;
            this.filterPartiallyUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterPartiallyUnitsLbl.Location = new System.Drawing.Point(377, 168);
            this.filterPartiallyUnitsLbl.Name = "filterPartiallyUnitsLbl";
            this.filterPartiallyUnitsLbl.Size = new System.Drawing.Size(15, 13);
            this.filterPartiallyUnitsLbl.TabIndex = 30;
            this.filterPartiallyUnitsLbl.Text = "%";
            // 
            // filterFullyUnitsLbl
            // 
            this.filterFullyUnitsLbl.AutoSize = true;
            this.filterFullyUnitsLbl.Enabled = false;
            this.filterFullyUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterFullyUnitsLbl.Location = new System.Drawing.Point(377, 147);
            this.filterFullyUnitsLbl.Name = "filterFullyUnitsLbl";
            this.filterFullyUnitsLbl.Size = new System.Drawing.Size(15, 13);
            this.filterFullyUnitsLbl.TabIndex = 29;
            this.filterFullyUnitsLbl.Text = "%";
            // 
            // filterNotLbl
            // 
            this.filterNotLbl.AutoSize = true;
            this.filterNotLbl.Enabled = false;
            this.filterNotLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterNotLbl.Location = new System.Drawing.Point(229, 189);
            this.filterNotLbl.Name = "filterNotLbl";
            this.filterNotLbl.Size = new System.Drawing.Size(102, 13);
            this.filterNotLbl.TabIndex = 28;
            this.filterNotLbl.Text = "Samples not filtered:";
            // 
            // filterPartiallyLbl
            // 
            this.filterPartiallyLbl.AutoSize = true;
            this.filterPartiallyLbl.Enabled = false;
            this.filterPartiallyLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterPartiallyLbl.Location = new System.Drawing.Point(229, 168);
            this.filterPartiallyLbl.Name = "filterPartiallyLbl";
            this.filterPartiallyLbl.Size = new System.Drawing.Size(122, 13);
            this.filterPartiallyLbl.TabIndex = 27;
            this.filterPartiallyLbl.Text = "Samples partially filtered:";
            // 
            // filterFullyLbl
            // 
            this.filterFullyLbl.AutoSize = true;
            this.filterFullyLbl.Enabled = false;
            this.filterFullyLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.filterFullyLbl.Location = new System.Drawing.Point(229, 147);
            this.filterFullyLbl.Name = "filterFullyLbl";
            this.filterFullyLbl.Size = new System.Drawing.Size(105, 13);
            this.filterFullyLbl.TabIndex = 26;
            this.filterFullyLbl.Text = "Samples fully filtered:";
            // 
            // filterGrid
            // 
            this.filterGrid.AllowUserToAddRows = false;
            this.filterGrid.AllowUserToDeleteRows = false;
            this.filterGrid.AllowUserToResizeColumns = false;
            this.filterGrid.AllowUserToResizeRows = false;
            this.filterGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = SystemColors.Control;
            dataGridViewCellStyle30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle30.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle30.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = DataGridViewTriState.True;
            this.filterGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.filterGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.filterGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = SystemColors.Window;
            dataGridViewCellStyle31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle31.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle31.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = DataGridViewTriState.False;
            this.filterGrid.DefaultCellStyle = dataGridViewCellStyle31;
            this.filterGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.filterGrid.Enabled = false;
            this.filterGrid.EnableHeadersVisualStyles = false;
            this.filterGrid.Location = new System.Drawing.Point(89, 146);
            this.filterGrid.MultiSelect = false;
            this.filterGrid.Name = "filterGrid";
            this.filterGrid.ReadOnly = true;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = SystemColors.Control;
            dataGridViewCellStyle32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle32.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle32.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.True;
            this.filterGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.filterGrid.RowHeadersVisible = false;
            this.filterGrid.RowHeadersWidth = 70;
            this.filterGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.filterGrid.RowTemplate.ReadOnly = true;
            this.filterGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.filterGrid.ScrollBars = ScrollBars.None;
            this.filterGrid.ShowEditingIcon = false;
            this.filterGrid.Size = new System.Drawing.Size(126, 62);
            this.filterGrid.StandardTab = true;
            this.filterGrid.TabIndex = 25;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle33.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle33.SelectionForeColor = SystemColors.ControlDark;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewTextBoxColumn14.Frozen = true;
            this.dataGridViewTextBoxColumn14.HeaderText = "Sample";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn14.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 55;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewTextBoxColumn15.Frozen = true;
            this.dataGridViewTextBoxColumn15.HeaderText = "Av.";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Width = 35;
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn16.HeaderText = "Max.";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn16.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Width = 35;
            // 
            // weightPanel
            // 
            this.weightPanel.BackColor = System.Drawing.Color.White;
            this.weightPanel.Location = new System.Drawing.Point(18, 20);
            this.weightPanel.Name = "weightPanel";
            this.weightPanel.Size = new System.Drawing.Size(207, 119);
            this.weightPanel.TabIndex = 22;
            this.weightPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.weightPanel_Paint);
            this.weightPanel.MouseMove += new MouseEventHandler(this.weightPanel_Mouse);
            this.weightPanel.MouseDown += new MouseEventHandler(this.weightPanel_Mouse);
            this.weightPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            // 
            // PhrasingBox
            // 
            this.PhrasingBox.BackColor = System.Drawing.Color.White;
            this.PhrasingBox.Controls.Add(this.label1);
            this.PhrasingBox.Controls.Add(this.phraseWinChangedUnitsLbl);
            this.PhrasingBox.Controls.Add(this.phraseWinChangedEdit);
            this.PhrasingBox.Controls.Add(this.phraseWinChangedLbl);
            this.PhrasingBox.Controls.Add(this.PhraseGrid);
            this.PhrasingBox.Controls.Add(this.PhraseDurationUnitLbl);
            this.PhrasingBox.Controls.Add(this.PhraseDurationEdit);
            this.PhrasingBox.Controls.Add(this.PhrasingBtn);
            this.PhrasingBox.Controls.Add(this.PhraseDurationBar);
            this.PhrasingBox.Controls.Add(this.PhraseDurationLbl);
            this.PhrasingBox.Enabled = false;
            this.PhrasingBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.PhrasingBox.Location = new System.Drawing.Point(12, 521);
            this.PhrasingBox.Name = "PhrasingBox";
            this.PhrasingBox.Size = new System.Drawing.Size(480, 150);
            this.PhrasingBox.TabIndex = 8;
            this.PhrasingBox.TabStop = false;
            this.PhrasingBox.Text = " Phase 4: Phrasing ";
            this.PhrasingBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PhrasingBox_HelpRequested);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(86, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(331, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "0         1        2         3        4         5         6        7         8        9" +
                "       10";
            // 
            // phraseWinChangedUnitsLbl
            // 
            this.phraseWinChangedUnitsLbl.AutoSize = true;
            this.phraseWinChangedUnitsLbl.Enabled = false;
            this.phraseWinChangedUnitsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.phraseWinChangedUnitsLbl.Location = new System.Drawing.Point(442, 93);
            this.phraseWinChangedUnitsLbl.Name = "phraseWinChangedUnitsLbl";
            this.phraseWinChangedUnitsLbl.Size = new System.Drawing.Size(15, 13);
            this.phraseWinChangedUnitsLbl.TabIndex = 16;
            this.phraseWinChangedUnitsLbl.Text = "%";
            // 
            // phraseWinChangedEdit
            // 
            this.phraseWinChangedEdit.BackColor = System.Drawing.Color.White;
            this.phraseWinChangedEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.phraseWinChangedEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.phraseWinChangedEdit.Location = new System.Drawing.Point(416, 93);
            this.phraseWinChangedEdit.Name = "phraseWinChangedEdit";
            this.phraseWinChangedEdit.ReadOnly = true;
            this.phraseWinChangedEdit.Size = new System.Drawing.Size(25, 13);
            this.phraseWinChangedEdit.TabIndex = 15;
            this.phraseWinChangedEdit.TabStop = false;
            this.phraseWinChangedEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // phraseWinChangedLbl
            // 
            this.phraseWinChangedLbl.AutoSize = true;
            this.phraseWinChangedLbl.Enabled = false;
            this.phraseWinChangedLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.phraseWinChangedLbl.Location = new System.Drawing.Point(319, 93);
            this.phraseWinChangedLbl.Name = "phraseWinChangedLbl";
            this.phraseWinChangedLbl.Size = new System.Drawing.Size(99, 13);
            this.phraseWinChangedLbl.TabIndex = 14;
            this.phraseWinChangedLbl.Text = "Windows changed:";
            // 
            // PhraseGrid
            // 
            this.PhraseGrid.AllowUserToAddRows = false;
            this.PhraseGrid.AllowUserToDeleteRows = false;
            this.PhraseGrid.AllowUserToResizeColumns = false;
            this.PhraseGrid.AllowUserToResizeRows = false;
            this.PhraseGrid.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = SystemColors.Control;
            dataGridViewCellStyle36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle36.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle36.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = DataGridViewTriState.True;
            this.PhraseGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.PhraseGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PhraseGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = SystemColors.Window;
            dataGridViewCellStyle37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle37.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle37.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = DataGridViewTriState.False;
            this.PhraseGrid.DefaultCellStyle = dataGridViewCellStyle37;
            this.PhraseGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.PhraseGrid.Enabled = false;
            this.PhraseGrid.EnableHeadersVisualStyles = false;
            this.PhraseGrid.Location = new System.Drawing.Point(195, 73);
            this.PhraseGrid.MultiSelect = false;
            this.PhraseGrid.Name = "PhraseGrid";
            this.PhraseGrid.ReadOnly = true;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = SystemColors.Control;
            dataGridViewCellStyle38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle38.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle38.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = DataGridViewTriState.True;
            this.PhraseGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.PhraseGrid.RowHeadersVisible = false;
            this.PhraseGrid.RowHeadersWidth = 70;
            this.PhraseGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.PhraseGrid.RowTemplate.ReadOnly = true;
            this.PhraseGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.PhraseGrid.ScrollBars = ScrollBars.None;
            this.PhraseGrid.ShowEditingIcon = false;
            this.PhraseGrid.Size = new System.Drawing.Size(91, 62);
            this.PhraseGrid.StandardTab = true;
            this.PhraseGrid.TabIndex = 13;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle39.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle39.SelectionForeColor = SystemColors.ControlDark;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Window";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 55;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn5.Frozen = true;
            this.dataGridViewTextBoxColumn5.HeaderText = "Av.";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 35;
            // 
            // PhraseDurationUnitLbl
            // 
            this.PhraseDurationUnitLbl.AutoSize = true;
            this.PhraseDurationUnitLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PhraseDurationUnitLbl.Location = new System.Drawing.Point(443, 21);
            this.PhraseDurationUnitLbl.Name = "PhraseDurationUnitLbl";
            this.PhraseDurationUnitLbl.Size = new System.Drawing.Size(27, 13);
            this.PhraseDurationUnitLbl.TabIndex = 11;
            this.PhraseDurationUnitLbl.Text = "sec.";
            // 
            // PhraseDurationEdit
            // 
            this.PhraseDurationEdit.BackColor = System.Drawing.Color.White;
            this.PhraseDurationEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PhraseDurationEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PhraseDurationEdit.Location = new System.Drawing.Point(416, 21);
            this.PhraseDurationEdit.Name = "PhraseDurationEdit";
            this.PhraseDurationEdit.Size = new System.Drawing.Size(25, 13);
            this.PhraseDurationEdit.TabIndex = 10;
            this.PhraseDurationEdit.TextAlign = HorizontalAlignment.Right;
            // 
            // PhrasingBtn
            // 
            this.PhrasingBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PhrasingBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PhrasingBtn.Location = new System.Drawing.Point(12, 73);
            this.PhrasingBtn.Name = "PhrasingBtn";
            this.PhrasingBtn.Size = new System.Drawing.Size(55, 23);
            this.PhrasingBtn.TabIndex = 9;
            this.PhrasingBtn.Text = "Apply";
            this.PhrasingBtn.UseVisualStyleBackColor = false;
            this.PhrasingBtn.Click += new System.EventHandler(this.PhrasingBtn_Click);
            // 
            // PhraseDurationBar
            // 
            this.PhraseDurationBar.Location = new System.Drawing.Point(79, 17);
            this.PhraseDurationBar.Maximum = 100;
            this.PhraseDurationBar.Name = "PhraseDurationBar";
            this.PhraseDurationBar.Size = new System.Drawing.Size(344, 45);
            this.PhraseDurationBar.TabIndex = 2;
            this.PhraseDurationBar.TickFrequency = 10;
            this.PhraseDurationBar.Value = 50;
            this.PhraseDurationBar.Scroll += new System.EventHandler(this.PhraseDurationBar_Scroll);
            // 
            // PhraseDurationLbl
            // 
            this.PhraseDurationLbl.AutoSize = true;
            this.PhraseDurationLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PhraseDurationLbl.Location = new System.Drawing.Point(10, 21);
            this.PhraseDurationLbl.Name = "PhraseDurationLbl";
            this.PhraseDurationLbl.Size = new System.Drawing.Size(73, 13);
            this.PhraseDurationLbl.TabIndex = 0;
            this.PhraseDurationLbl.Text = "Min. Duration:";
            // 
            // leadBox
            // 
            this.leadBox.Controls.Add(this.fadeOutThreshEdit);
            this.leadBox.Controls.Add(this.fadeOutThreshLbl);
            this.leadBox.Controls.Add(this.fadeOutPanel);
            this.leadBox.Controls.Add(this.fadeInThreshEdit);
            this.leadBox.Controls.Add(this.fadeInPanel);
            this.leadBox.Controls.Add(this.fadeGrid);
            this.leadBox.Controls.Add(this.leadOutDurationUnitsLbl);
            this.leadBox.Controls.Add(this.leadInDurationUnitsLbl);
            this.leadBox.Controls.Add(this.fadeBtn);
            this.leadBox.Controls.Add(this.leadOutDurationEdit);
            this.leadBox.Controls.Add(this.leadInDurationEdit);
            this.leadBox.Controls.Add(this.fadeInThreshLbl);
            this.leadBox.Controls.Add(this.leadOutDurationLbl);
            this.leadBox.Controls.Add(this.leadInDurationLbl);
            this.leadBox.Enabled = false;
            this.leadBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.leadBox.Location = new System.Drawing.Point(12, 202);
            this.leadBox.Name = "leadBox";
            this.leadBox.Size = new System.Drawing.Size(480, 313);
            this.leadBox.TabIndex = 10;
            this.leadBox.TabStop = false;
            this.leadBox.Text = " Phase 3: Fade Detection ";
            this.leadBox.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leadBox_HelpRequested);
            // 
            // fadeOutThreshEdit
            // 
            this.fadeOutThreshEdit.BackColor = System.Drawing.Color.White;
            this.fadeOutThreshEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fadeOutThreshEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fadeOutThreshEdit.Location = new System.Drawing.Point(383, 26);
            this.fadeOutThreshEdit.Name = "fadeOutThreshEdit";
            this.fadeOutThreshEdit.ReadOnly = true;
            this.fadeOutThreshEdit.Size = new System.Drawing.Size(42, 13);
            this.fadeOutThreshEdit.TabIndex = 36;
            // 
            // fadeOutThreshLbl
            // 
            this.fadeOutThreshLbl.AutoSize = true;
            this.fadeOutThreshLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fadeOutThreshLbl.Location = new System.Drawing.Point(286, 26);
            this.fadeOutThreshLbl.Name = "fadeOutThreshLbl";
            this.fadeOutThreshLbl.Size = new System.Drawing.Size(98, 13);
            this.fadeOutThreshLbl.TabIndex = 35;
            this.fadeOutThreshLbl.Text = "Fade-out threshold:";
            // 
            // fadeOutPanel
            // 
            this.fadeOutPanel.Location = new System.Drawing.Point(250, 48);
            this.fadeOutPanel.Name = "fadeOutPanel";
            this.fadeOutPanel.Size = new System.Drawing.Size(210, 175);
            this.fadeOutPanel.TabIndex = 34;
            this.fadeOutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.fadeOutPanel_Paint);
            this.fadeOutPanel.MouseMove += new MouseEventHandler(this.fadePanel_Mouse);
            this.fadeOutPanel.MouseDown += new MouseEventHandler(this.fadePanel_Mouse);
            this.fadeOutPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            this.fadeOutPanel.MouseEnter += new System.EventHandler(this.fadeOutPanel_MouseEnter);
            // 
            // fadeInThreshEdit
            // 
            this.fadeInThreshEdit.BackColor = System.Drawing.Color.White;
            this.fadeInThreshEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fadeInThreshEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fadeInThreshEdit.Location = new System.Drawing.Point(151, 26);
            this.fadeInThreshEdit.Name = "fadeInThreshEdit";
            this.fadeInThreshEdit.ReadOnly = true;
            this.fadeInThreshEdit.Size = new System.Drawing.Size(42, 13);
            this.fadeInThreshEdit.TabIndex = 33;
            // 
            // fadeInPanel
            // 
            this.fadeInPanel.Location = new System.Drawing.Point(19, 48);
            this.fadeInPanel.Name = "fadeInPanel";
            this.fadeInPanel.Size = new System.Drawing.Size(210, 175);
            this.fadeInPanel.TabIndex = 32;
            this.fadeInPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.fadeInPanel_Paint);
            this.fadeInPanel.MouseMove += new MouseEventHandler(this.fadePanel_Mouse);
            this.fadeInPanel.MouseDown += new MouseEventHandler(this.fadePanel_Mouse);
            this.fadeInPanel.MouseUp += new MouseEventHandler(this.panel_MouseUp);
            this.fadeInPanel.MouseEnter += new System.EventHandler(this.fadeInPanel_MouseEnter);
            // 
            // fadeGrid
            // 
            this.fadeGrid.AllowUserToAddRows = false;
            this.fadeGrid.AllowUserToDeleteRows = false;
            this.fadeGrid.AllowUserToResizeColumns = false;
            this.fadeGrid.AllowUserToResizeRows = false;
            this.fadeGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = SystemColors.Control;
            dataGridViewCellStyle41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle41.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle41.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = DataGridViewTriState.True;
            this.fadeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.fadeGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fadeGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = SystemColors.Window;
            dataGridViewCellStyle42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle42.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle42.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = DataGridViewTriState.False;
            this.fadeGrid.DefaultCellStyle = dataGridViewCellStyle42;
            this.fadeGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.fadeGrid.Enabled = false;
            this.fadeGrid.EnableHeadersVisualStyles = false;
            this.fadeGrid.Location = new System.Drawing.Point(195, 237);
            this.fadeGrid.MultiSelect = false;
            this.fadeGrid.Name = "fadeGrid";
            this.fadeGrid.ReadOnly = true;
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = SystemColors.Control;
            dataGridViewCellStyle43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            dataGridViewCellStyle43.ForeColor = SystemColors.ControlDark;
            dataGridViewCellStyle43.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = DataGridViewTriState.True;
            this.fadeGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.fadeGrid.RowHeadersVisible = false;
            this.fadeGrid.RowHeadersWidth = 70;
            this.fadeGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fadeGrid.RowTemplate.ReadOnly = true;
            this.fadeGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.fadeGrid.ScrollBars = ScrollBars.None;
            this.fadeGrid.ShowEditingIcon = false;
            this.fadeGrid.Size = new System.Drawing.Size(91, 62);
            this.fadeGrid.StandardTab = true;
            this.fadeGrid.TabIndex = 24;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle44.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle44.SelectionForeColor = SystemColors.ControlDark;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle44;
            this.dataGridViewTextBoxColumn17.Frozen = true;
            this.dataGridViewTextBoxColumn17.HeaderText = "Window";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn17.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.Width = 55;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewTextBoxColumn18.Frozen = true;
            this.dataGridViewTextBoxColumn18.HeaderText = "Av.";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 35;
            // 
            // fadeBtn
            // 
            this.fadeBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fadeBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fadeBtn.Location = new System.Drawing.Point(12, 237);
            this.fadeBtn.Name = "fadeBtn";
            this.fadeBtn.Size = new System.Drawing.Size(55, 23);
            this.fadeBtn.TabIndex = 9;
            this.fadeBtn.Text = "Apply";
            this.fadeBtn.UseVisualStyleBackColor = false;
            this.fadeBtn.Click += new System.EventHandler(this.fadeBtn_Click);
            // 
            // viewExeFileDialog
            //
            this.viewExeFileDialog.DefaultExt = "exe";
            this.viewExeFileDialog.Filter = "Applications (*.exe)|*.exe";
            this.viewExeFileDialog.InitialDirectory = "c:\\Program Files";
            this.viewExeFileDialog.Title = "Choose File View Executable";
            // 
            // saveSettingsBtn
            // 
            this.saveSettingsBtn.Location = new System.Drawing.Point(598, 895);
            this.saveSettingsBtn.Name = "saveSettingsBtn";
            this.saveSettingsBtn.Size = new System.Drawing.Size(90, 23);
            this.saveSettingsBtn.TabIndex = 11;
            this.saveSettingsBtn.Text = "Save Settings...";
            this.saveSettingsBtn.UseVisualStyleBackColor = true;
            this.saveSettingsBtn.HelpRequested += new HelpEventHandler(this.settings_HelpRequested);
            this.saveSettingsBtn.Click += new System.EventHandler(this.saveSettingsBtn_Click);
            // 
            // saveSettingsFileDialog
            // 
            this.saveSettingsFileDialog.DefaultExt = "drc";
            this.saveSettingsFileDialog.Filter = "DRC settings (*.drc)|*.drc";
            this.saveSettingsFileDialog.SupportMultiDottedExtensions = true;
            this.saveSettingsFileDialog.Title = "Save Settings";
            // 
            // openSettingsFileDialog
            // 
            this.openSettingsFileDialog.DefaultExt = "drc";
            this.openSettingsFileDialog.Filter = "DRC settings (*.drc)|*.drc";
            this.openSettingsFileDialog.SupportMultiDottedExtensions = true;
            this.openSettingsFileDialog.Title = "Open Settings";
            // 
            // loadSettingsBtn
            // 
            this.loadSettingsBtn.Location = new System.Drawing.Point(502, 895);
            this.loadSettingsBtn.Name = "loadSettingsBtn";
            this.loadSettingsBtn.Size = new System.Drawing.Size(90, 23);
            this.loadSettingsBtn.TabIndex = 12;
            this.loadSettingsBtn.Text = "Load Settings...";
            this.loadSettingsBtn.UseVisualStyleBackColor = true;
            this.loadSettingsBtn.HelpRequested += new HelpEventHandler(this.settings_HelpRequested);
            this.loadSettingsBtn.Click += new System.EventHandler(this.loadSettingsBtn_Click);
            // 
            // calcBtn
            // 
            this.calcBtn.Enabled = false;
            this.calcBtn.Location = new System.Drawing.Point(761, 895);
            this.calcBtn.Name = "calcBtn";
            this.calcBtn.Size = new System.Drawing.Size(75, 23);
            this.calcBtn.TabIndex = 13;
            this.calcBtn.Text = "View Calcs";
            this.calcBtn.UseVisualStyleBackColor = true;
            this.calcBtn.HelpRequested += new HelpEventHandler(this.calcBtn_HelpRequested);
            this.calcBtn.Click += new System.EventHandler(this.calcBtn_Click);
            // 
            // helpBtn
            // 
            this.helpBtn.BackColor = System.Drawing.Color.White;
            this.helpBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.helpBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.helpBtn.Location = new System.Drawing.Point(867, 895);
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Size = new System.Drawing.Size(55, 23);
            this.helpBtn.TabIndex = 14;
            this.helpBtn.Text = "Help";
            this.helpBtn.UseVisualStyleBackColor = true;
            this.helpBtn.Click += new System.EventHandler(this.helpBtn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 924);
            this.Controls.Add(this.helpBtn);
            this.Controls.Add(this.calcBtn);
            this.Controls.Add(this.loadSettingsBtn);
            this.Controls.Add(this.saveSettingsBtn);
            this.Controls.Add(this.leadBox);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.PhrasingBox);
            this.Controls.Add(this.FilteringBox);
            this.Controls.Add(this.RampingBox);
            this.Controls.Add(this.RoundingBox);
            this.Controls.Add(this.AmplificationBox);
            this.Controls.Add(this.SegmentationBox);
            this.Controls.Add(this.SelectFileBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compressor";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MainForm_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.SelectFileBox.ResumeLayout(false);
            this.SelectFileBox.PerformLayout();
            this.SegmentationBox.ResumeLayout(false);
            this.SegmentationBox.PerformLayout();
            // Mono checks the columns' SortMode when this is set, so it waits for them.
            this.SegmentGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.SegmentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowDurationBar)).EndInit();
            this.AmplificationBox.ResumeLayout(false);
            this.AmplificationBox.PerformLayout();
            this.amplifPropPanel.ResumeLayout(false);
            this.amplifLimitPanel.ResumeLayout(false);
            this.amplifFactorPanel.ResumeLayout(false);
            this.limitGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.limitGrid)).EndInit();
            this.AmplifyGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.AmplifyGrid)).EndInit();
            this.RoundingBox.ResumeLayout(false);
            this.RoundingBox.PerformLayout();
            this.roundGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.roundGrid)).EndInit();
            this.RampingBox.ResumeLayout(false);
            this.RampingBox.PerformLayout();
            this.rampGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.rampGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRampBar)).EndInit();
            this.FilteringBox.ResumeLayout(false);
            this.FilteringBox.PerformLayout();
            this.filterGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.filterGrid)).EndInit();
            this.PhrasingBox.ResumeLayout(false);
            this.PhrasingBox.PerformLayout();
            this.PhraseGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.PhraseGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhraseDurationBar)).EndInit();
            this.leadBox.ResumeLayout(false);
            this.leadBox.PerformLayout();
            this.fadeGrid.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            ((System.ComponentModel.ISupportInitialize)(this.fadeGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox SelectFileBox;
        private System.Windows.Forms.Button viewOrigBtn;
        private System.Windows.Forms.Button playOrigBtn;
        private System.Windows.Forms.TextBox FileDurationEdit;
        private System.Windows.Forms.Label durationLbl;
        private System.Windows.Forms.Button OpenBtn;
        private System.Windows.Forms.GroupBox SegmentationBox;
        private System.Windows.Forms.DataGridView SegmentGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Button SegmentationBtn;
        private System.Windows.Forms.TextBox WindowCountEdit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox WindowDurationEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar WindowDurationBar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox AmplificationBox;
        private System.Windows.Forms.Panel amplifPropPanel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label limitGridLbl;
        private System.Windows.Forms.Label amplifyGridLbl;
        private System.Windows.Forms.Label limitWinChangedUnitsLbl;
        private System.Windows.Forms.Panel amplifLimitPanel;
        private System.Windows.Forms.Panel amplifLimitLabel;
        private System.Windows.Forms.TextBox limitWinChangedEdit;
        private System.Windows.Forms.Panel amplifFactorPanel;
        private System.Windows.Forms.Panel amplifFactorLabel;
        private System.Windows.Forms.Label limitWinChangedLbl;
        private System.Windows.Forms.DataGridView limitGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.Panel amplifPanel;
        private System.Windows.Forms.Label amplitLimMaxLabel;
        private System.Windows.Forms.Label amplitLimMinLabel;
        private System.Windows.Forms.Panel amplitLimPanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button AmplifyBtn;
        private System.Windows.Forms.DataGridView AmplifyGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowHeaderColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AverageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaximumColumn;
        private System.Windows.Forms.GroupBox RoundingBox;
        private System.Windows.Forms.TextBox roundingTolMaxEdit;
        private System.Windows.Forms.TextBox roundingTolMinEdit;
        private System.Windows.Forms.Panel roundingPanel;
        private System.Windows.Forms.Label roundWinChangedUnitsLbl;
        private System.Windows.Forms.TextBox roundWinChangedEdit;
        private System.Windows.Forms.Label roundWinChangedLbl;
        private System.Windows.Forms.DataGridView roundGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.Button RoundingBtn;
        private System.Windows.Forms.Label leadOutDurationUnitsLbl;
        private System.Windows.Forms.Label leadInDurationUnitsLbl;
        private System.Windows.Forms.TextBox leadOutDurationEdit;
        private System.Windows.Forms.TextBox leadInDurationEdit;
        private System.Windows.Forms.Label leadOutDurationLbl;
        private System.Windows.Forms.Label leadInDurationLbl;
        private System.Windows.Forms.Label fadeInThreshLbl;
        private System.Windows.Forms.GroupBox RampingBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label rampWinChangedUnitsLbl;
        private System.Windows.Forms.TextBox rampWinChangedEdit;
        private System.Windows.Forms.Label rampWinChangedLbl;
        private System.Windows.Forms.DataGridView rampGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox maxRampEdit;
        private System.Windows.Forms.Button smoothBtn;
        public System.Windows.Forms.TrackBar maxRampBar;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button playCompressedBtn;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button CloseBtn;
        public System.Windows.Forms.OpenFileDialog openFileDialog;
        public System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.GroupBox FilteringBox;
        private System.Windows.Forms.Button viewCompressedBtn;
        private System.Windows.Forms.TextBox filterMaxEdit;
        private System.Windows.Forms.TextBox filterMinEdit;
        private System.Windows.Forms.Panel filterStrengthPanel;
        private System.Windows.Forms.TextBox filterNotEdit;
        private System.Windows.Forms.TextBox filterPartiallyEdit;
        private System.Windows.Forms.TextBox filterFullyEdit;
        private System.Windows.Forms.Label filterNotUnitsLbl;
        private System.Windows.Forms.Label filterPartiallyUnitsLbl;
        private System.Windows.Forms.Label filterFullyUnitsLbl;
        private System.Windows.Forms.Label filterNotLbl;
        private System.Windows.Forms.Label filterPartiallyLbl;
        private System.Windows.Forms.Label filterFullyLbl;
        private System.Windows.Forms.DataGridView filterGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.Panel weightPanel;
        private System.Windows.Forms.GroupBox PhrasingBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label phraseWinChangedUnitsLbl;
        private System.Windows.Forms.TextBox phraseWinChangedEdit;
        private System.Windows.Forms.Label phraseWinChangedLbl;
        private System.Windows.Forms.DataGridView PhraseGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Label PhraseDurationUnitLbl;
        private System.Windows.Forms.TextBox PhraseDurationEdit;
        private System.Windows.Forms.Button PhrasingBtn;
        private System.Windows.Forms.TrackBar PhraseDurationBar;
        private System.Windows.Forms.Label PhraseDurationLbl;
        private System.Windows.Forms.GroupBox leadBox;
        private System.Windows.Forms.TextBox fadeOutThreshEdit;
        private System.Windows.Forms.Label fadeOutThreshLbl;
        private System.Windows.Forms.Panel fadeOutPanel;
        private System.Windows.Forms.TextBox fadeInThreshEdit;
        private System.Windows.Forms.Panel fadeInPanel;
        private System.Windows.Forms.DataGridView fadeGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.Button fadeBtn;
        private System.Windows.Forms.OpenFileDialog viewExeFileDialog;
        private System.Windows.Forms.Button saveSettingsBtn;
        private System.Windows.Forms.SaveFileDialog saveSettingsFileDialog;
        private System.Windows.Forms.OpenFileDialog openSettingsFileDialog;
        private System.Windows.Forms.Button loadSettingsBtn;
        private System.Windows.Forms.Button calcBtn;
        private System.Windows.Forms.Button helpBtn;
    }
    #endregion
}
#endregion
