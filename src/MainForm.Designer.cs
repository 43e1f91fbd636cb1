namespace CDRViewer
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_Folderview = new System.Windows.Forms.Panel();
            this.LNPfolderView = new LogicNP.FolderViewControl.FolderView();
            this.panel_Treeview = new System.Windows.Forms.Panel();
            this.panel_ToolsStrip = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStrip_Upgradepro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Exit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelDatagrid = new System.Windows.Forms.Panel();
            this.SysCdrDataGridView = new SysFramework.Tools.SysDataGridView.SysDataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FileDataGridView = new System.Windows.Forms.DataGridView();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Preview = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Slider = new System.Windows.Forms.Panel();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.slider = new DevComponents.DotNetBar.Controls.Slider();
            this.imagePanel = new CDRViewer.Classes.ImagePanel();
            this.Panel_IMgName = new System.Windows.Forms.Panel();
            this.lbl_ImageName = new System.Windows.Forms.Label();
            this.tableLayoutPanel_3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Icon = new System.Windows.Forms.Panel();
            this.label_Icon = new System.Windows.Forms.Label();
            this.panel_FolderName = new System.Windows.Forms.Panel();
            this.lbl_FolderName = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToProToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToProToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Menustrip = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.lbl_ItemCount = new System.Windows.Forms.Label();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.folderView1 = new LogicNP.FolderViewControl.FolderView();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.pnl_Folderview.SuspendLayout();
            this.panel_Treeview.SuspendLayout();
            this.panel_ToolsStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelDatagrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SysCdrDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).BeginInit();
            this.panelPreview.SuspendLayout();
            this.tableLayoutPanel_Preview.SuspendLayout();
            this.panel_Slider.SuspendLayout();
            this.Panel_IMgName.SuspendLayout();
            this.tableLayoutPanel_3.SuspendLayout();
            this.panel_Icon.SuspendLayout();
            this.panel_FolderName.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_Menustrip.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.45841F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.54159F));
            this.tableLayoutPanel1.Controls.Add(this.pnl_Folderview, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel_Treeview, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnl_Main, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 21);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1132, 600);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnl_Folderview
            // 
            this.pnl_Folderview.Controls.Add(this.LNPfolderView);
            this.pnl_Folderview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Folderview.Location = new System.Drawing.Point(0, 21);
            this.pnl_Folderview.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnl_Folderview.Name = "pnl_Folderview";
            this.pnl_Folderview.Size = new System.Drawing.Size(242, 593);
            this.pnl_Folderview.TabIndex = 2;
            // 
            // LNPfolderView
            // 
            this.LNPfolderView.AllowDragDrop = false;
            this.LNPfolderView.AllowNodeRenaming = false;
            this.LNPfolderView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LNPfolderView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LNPfolderView.Location = new System.Drawing.Point(0, 0);
            this.LNPfolderView.Name = "LNPfolderView";
            this.LNPfolderView.Size = new System.Drawing.Size(242, 593);
            this.LNPfolderView.TabIndex = 3;
            this.LNPfolderView.AfterSelect += new LogicNP.FolderViewControl.AfterSelectHandler(this.objviewe_AfterSelect);
            this.LNPfolderView.Click += new System.EventHandler(this.LNPfolderView_Click);
            // 
            // panel_Treeview
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel_Treeview, 2);
            this.panel_Treeview.Controls.Add(this.panel_ToolsStrip);
            this.panel_Treeview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Treeview.Location = new System.Drawing.Point(0, 0);
            this.panel_Treeview.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Treeview.Name = "panel_Treeview";
            this.panel_Treeview.Size = new System.Drawing.Size(1132, 21);
            this.panel_Treeview.TabIndex = 1;
            // 
            // panel_ToolsStrip
            // 
            this.panel_ToolsStrip.BackColor = System.Drawing.Color.White;
            this.panel_ToolsStrip.Controls.Add(this.toolStrip);
            this.panel_ToolsStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ToolsStrip.Location = new System.Drawing.Point(0, 0);
            this.panel_ToolsStrip.Name = "panel_ToolsStrip";
            this.panel_ToolsStrip.Size = new System.Drawing.Size(1132, 21);
            this.panel_ToolsStrip.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_Upgradepro,
            this.toolStripSeparator3,
            this.toolStrip_Exit,
            this.toolStripSeparator4});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1132, 21);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStrip_Upgradepro
            // 
            this.toolStrip_Upgradepro.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_Upgradepro.Image")));
            this.toolStrip_Upgradepro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Upgradepro.Name = "toolStrip_Upgradepro";
            this.toolStrip_Upgradepro.Size = new System.Drawing.Size(107, 18);
            this.toolStrip_Upgradepro.Text = "Upgrade to Pro";
            this.toolStrip_Upgradepro.Click += new System.EventHandler(this.toolStrip_Upgradepro_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 21);
            // 
            // toolStrip_Exit
            // 
            this.toolStrip_Exit.Image = global::CDRViewer.Properties.Resources.close;
            this.toolStrip_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Exit.Name = "toolStrip_Exit";
            this.toolStrip_Exit.Size = new System.Drawing.Size(45, 18);
            this.toolStrip_Exit.Text = "Exit";
            this.toolStrip_Exit.ToolTipText = "Close application";
            this.toolStrip_Exit.Click += new System.EventHandler(this.toolStrip_Exit_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 21);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.tableLayoutPanel2);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(242, 21);
            this.pnl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(890, 596);
            this.pnl_Main.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panelDatagrid, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelPreview, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Panel_IMgName, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel_3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 363F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(890, 596);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panelDatagrid
            // 
            this.panelDatagrid.Controls.Add(this.SysCdrDataGridView);
            this.panelDatagrid.Controls.Add(this.panel1);
            this.panelDatagrid.Controls.Add(this.FileDataGridView);
            this.panelDatagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDatagrid.Location = new System.Drawing.Point(3, 20);
            this.panelDatagrid.Name = "panelDatagrid";
            this.panelDatagrid.Size = new System.Drawing.Size(884, 190);
            this.panelDatagrid.TabIndex = 3;
            // 
            // SysCdrDataGridView
            // 
            this.SysCdrDataGridView.AllowSort = true;
            this.SysCdrDataGridView.AllowToolTipText = true;
            this.SysCdrDataGridView.AllowUserToAddRows = false;
            this.SysCdrDataGridView.AllowUserToDeleteRows = false;
            this.SysCdrDataGridView.AllowUserToResizeColumns = false;
            this.SysCdrDataGridView.AllowUserToResizeRows = false;
            this.SysCdrDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SysCdrDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.SysCdrDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SysCdrDataGridView.CausesValidation = false;
            this.SysCdrDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SysCdrDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SysCdrDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SysCdrDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysCdrDataGridView.EnableHeadersVisualStyles = false;
            this.SysCdrDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.SysCdrDataGridView.Location = new System.Drawing.Point(0, 0);
            this.SysCdrDataGridView.MultiSelect = false;
            this.SysCdrDataGridView.Name = "SysCdrDataGridView";
            this.SysCdrDataGridView.PagingSize = 0;
            this.SysCdrDataGridView.ReadOnly = true;
            this.SysCdrDataGridView.RowHeadersVisible = false;
            this.SysCdrDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SysCdrDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SysCdrDataGridView.Size = new System.Drawing.Size(884, 190);
            this.SysCdrDataGridView.TabIndex = 1;
            this.SysCdrDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridView1_CellClick);
            this.SysCdrDataGridView.SelectionChanged += new System.EventHandler(this.SysCdrDataGridView_SelectionChanged);
            this.SysCdrDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.sysDataGridView_CellFormatting);
            this.SysCdrDataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SysCdrDataGridView_Scroll);
            this.SysCdrDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sysDataGridView_KeyDown);
            this.SysCdrDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.sysDataGridView_CellToolTipTextNeeded);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(92, 93);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(8, 8);
            this.panel1.TabIndex = 2;
            // 
            // FileDataGridView
            // 
            this.FileDataGridView.AllowUserToAddRows = false;
            this.FileDataGridView.AllowUserToDeleteRows = false;
            this.FileDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.FileDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.FileDataGridView.Location = new System.Drawing.Point(0, 0);
            this.FileDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.FileDataGridView.Name = "FileDataGridView";
            this.FileDataGridView.RowHeadersVisible = false;
            this.FileDataGridView.Size = new System.Drawing.Size(884, 190);
            this.FileDataGridView.TabIndex = 0;
            // 
            // panelPreview
            // 
            this.panelPreview.Controls.Add(this.tableLayoutPanel_Preview);
            this.panelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreview.Location = new System.Drawing.Point(3, 235);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(884, 358);
            this.panelPreview.TabIndex = 2;
            // 
            // tableLayoutPanel_Preview
            // 
            this.tableLayoutPanel_Preview.ColumnCount = 1;
            this.tableLayoutPanel_Preview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Preview.Controls.Add(this.panel_Slider, 0, 1);
            this.tableLayoutPanel_Preview.Controls.Add(this.imagePanel, 0, 0);
            this.tableLayoutPanel_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Preview.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Preview.Name = "tableLayoutPanel_Preview";
            this.tableLayoutPanel_Preview.RowCount = 2;
            this.tableLayoutPanel_Preview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.05682F));
            this.tableLayoutPanel_Preview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.943182F));
            this.tableLayoutPanel_Preview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Preview.Size = new System.Drawing.Size(884, 358);
            this.tableLayoutPanel_Preview.TabIndex = 4;
            // 
            // panel_Slider
            // 
            this.panel_Slider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_Slider.Controls.Add(this.progressBar);
            this.panel_Slider.Controls.Add(this.label2);
            this.panel_Slider.Controls.Add(this.label1);
            this.panel_Slider.Controls.Add(this.slider);
            this.panel_Slider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Slider.Location = new System.Drawing.Point(0, 322);
            this.panel_Slider.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Slider.Name = "panel_Slider";
            this.panel_Slider.Size = new System.Drawing.Size(884, 36);
            this.panel_Slider.TabIndex = 4;
            // 
            // progressBar
            // 
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(408, 27);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(91, 12);
            this.progressBar.TabIndex = 1;
            this.progressBar.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(753, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Maximize";
            this.label2.MouseLeave += new System.EventHandler(this.label2_MouseLeave);
            this.label2.MouseHover += new System.EventHandler(this.label2_MouseHover);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(512, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Minimize";
            this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            this.label1.MouseHover += new System.EventHandler(this.label1_MouseHover);
            // 
            // slider
            // 
            // 
            // 
            // 
            this.slider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slider.LabelVisible = false;
            this.slider.Location = new System.Drawing.Point(562, 2);
            this.slider.Maximum = 200;
            this.slider.Minimum = 10;
            this.slider.Name = "slider";
            this.slider.Size = new System.Drawing.Size(186, 23);
            this.slider.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.slider.TabIndex = 0;
            this.slider.TrackMarker = false;
            this.slider.Value = 100;
            this.slider.ValueChanged += new System.EventHandler(this.slider1_ValueChanged);
            // 
            // imagePanel
            // 
            this.imagePanel.AllowDrop = true;
            this.imagePanel.AutoScroll = true;
            this.imagePanel.BackColor = System.Drawing.Color.White;
            this.imagePanel.CanvasSize = new System.Drawing.Size(910, 245);
            this.imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagePanel.Image = ((System.Drawing.Bitmap)(resources.GetObject("imagePanel.Image")));
            this.imagePanel.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            this.imagePanel.Location = new System.Drawing.Point(0, 0);
            this.imagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.imagePanel.Name = "imagePanel";
            this.imagePanel.Size = new System.Drawing.Size(884, 322);
            this.imagePanel.TabIndex = 5;
            this.imagePanel.Zoom = 1F;
            this.imagePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imagePanel_MouseClick);
            // 
            // Panel_IMgName
            // 
            this.Panel_IMgName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.Panel_IMgName.Controls.Add(this.lbl_ImageName);
            this.Panel_IMgName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_IMgName.Location = new System.Drawing.Point(0, 213);
            this.Panel_IMgName.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_IMgName.Name = "Panel_IMgName";
            this.Panel_IMgName.Size = new System.Drawing.Size(890, 19);
            this.Panel_IMgName.TabIndex = 4;
            // 
            // lbl_ImageName
            // 
            this.lbl_ImageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ImageName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ImageName.Location = new System.Drawing.Point(0, 0);
            this.lbl_ImageName.Name = "lbl_ImageName";
            this.lbl_ImageName.Size = new System.Drawing.Size(890, 19);
            this.lbl_ImageName.TabIndex = 1;
            // 
            // tableLayoutPanel_3
            // 
            this.tableLayoutPanel_3.ColumnCount = 2;
            this.tableLayoutPanel_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.35955F));
            this.tableLayoutPanel_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 97.64045F));
            this.tableLayoutPanel_3.Controls.Add(this.panel_Icon, 0, 0);
            this.tableLayoutPanel_3.Controls.Add(this.panel_FolderName, 1, 0);
            this.tableLayoutPanel_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_3.Name = "tableLayoutPanel_3";
            this.tableLayoutPanel_3.RowCount = 1;
            this.tableLayoutPanel_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_3.Size = new System.Drawing.Size(890, 17);
            this.tableLayoutPanel_3.TabIndex = 5;
            // 
            // panel_Icon
            // 
            this.panel_Icon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_Icon.Controls.Add(this.label_Icon);
            this.panel_Icon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Icon.Location = new System.Drawing.Point(0, 0);
            this.panel_Icon.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Icon.Name = "panel_Icon";
            this.panel_Icon.Size = new System.Drawing.Size(20, 17);
            this.panel_Icon.TabIndex = 6;
            // 
            // label_Icon
            // 
            this.label_Icon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.label_Icon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Icon.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Icon.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_Icon.Image = ((System.Drawing.Image)(resources.GetObject("label_Icon.Image")));
            this.label_Icon.Location = new System.Drawing.Point(0, 0);
            this.label_Icon.Name = "label_Icon";
            this.label_Icon.Size = new System.Drawing.Size(20, 17);
            this.label_Icon.TabIndex = 0;
            this.label_Icon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_FolderName
            // 
            this.panel_FolderName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_FolderName.Controls.Add(this.lbl_FolderName);
            this.panel_FolderName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_FolderName.Location = new System.Drawing.Point(20, 0);
            this.panel_FolderName.Margin = new System.Windows.Forms.Padding(0);
            this.panel_FolderName.Name = "panel_FolderName";
            this.panel_FolderName.Size = new System.Drawing.Size(870, 17);
            this.panel_FolderName.TabIndex = 5;
            // 
            // lbl_FolderName
            // 
            this.lbl_FolderName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FolderName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FolderName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_FolderName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FolderName.Name = "lbl_FolderName";
            this.lbl_FolderName.Size = new System.Drawing.Size(870, 17);
            this.lbl_FolderName.TabIndex = 0;
            this.lbl_FolderName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1132, 21);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.upgradeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 17);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::CDRViewer.Properties.Resources.close;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.exitToolStripMenuItem.Text = "Exit            (Alt+F4)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // upgradeToolStripMenuItem
            // 
            this.upgradeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upgradeToProToolStripMenuItem,
            this.upgradeToProToolStripMenuItem1});
            this.upgradeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("upgradeToolStripMenuItem.Image")));
            this.upgradeToolStripMenuItem.Name = "upgradeToolStripMenuItem";
            this.upgradeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.upgradeToolStripMenuItem.Text = "Upgrade   (Alt+u)";
            // 
            // upgradeToProToolStripMenuItem
            // 
            this.upgradeToProToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("upgradeToProToolStripMenuItem.Image")));
            this.upgradeToProToolStripMenuItem.Name = "upgradeToProToolStripMenuItem";
            this.upgradeToProToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.upgradeToProToolStripMenuItem.Text = "Upgrade To Pro     (Alt+u)";
            this.upgradeToProToolStripMenuItem.Click += new System.EventHandler(this.toolStrip_Upgradepro_Click);
            // 
            // upgradeToProToolStripMenuItem1
            // 
            this.upgradeToProToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("upgradeToProToolStripMenuItem1.Image")));
            this.upgradeToProToolStripMenuItem1.Name = "upgradeToProToolStripMenuItem1";
            this.upgradeToProToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.upgradeToProToolStripMenuItem1.Text = "Upgrade To Pro+   (Alt+u)";
            this.upgradeToProToolStripMenuItem1.Click += new System.EventHandler(this.toolStrip_Upgradepro_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.AutoSize = false;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supportToolStripMenuItem,
            this.helpToolStripMenuItem1,
            this.aboutUSToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = global::CDRViewer.Properties.Resources.support___Copy1;
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.supportToolStripMenuItem.Text = "Support         (Alt+s)";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = global::CDRViewer.Properties.Resources.Help;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.helpToolStripMenuItem1.Text = "Help              (Alt+h)";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutUSToolStripMenuItem
            // 
            this.aboutUSToolStripMenuItem.Image = global::CDRViewer.Properties.Resources.Abouts1;
            this.aboutUSToolStripMenuItem.Name = "aboutUSToolStripMenuItem";
            this.aboutUSToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.aboutUSToolStripMenuItem.Text = "About Us      (Alt+a)";
            this.aboutUSToolStripMenuItem.Click += new System.EventHandler(this.aboutUSToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel_Main);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1132, 645);
            this.panel2.TabIndex = 2;
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(215)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Menustrip, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Bottom, 0, 2);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 3;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.332609F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.17829F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.565892F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1132, 645);
            this.tableLayoutPanel_Main.TabIndex = 1;
            // 
            // panel_Menustrip
            // 
            this.panel_Menustrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panel_Menustrip.Controls.Add(this.menuStrip);
            this.panel_Menustrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Menustrip.Location = new System.Drawing.Point(0, 0);
            this.panel_Menustrip.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Menustrip.Name = "panel_Menustrip";
            this.panel_Menustrip.Size = new System.Drawing.Size(1132, 21);
            this.panel_Menustrip.TabIndex = 0;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(215)))), ((int)(((byte)(255)))));
            this.panel_Bottom.Controls.Add(this.lbl_ItemCount);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 621);
            this.panel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1132, 24);
            this.panel_Bottom.TabIndex = 0;
            // 
            // lbl_ItemCount
            // 
            this.lbl_ItemCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ItemCount.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_ItemCount.Location = new System.Drawing.Point(16, 4);
            this.lbl_ItemCount.Name = "lbl_ItemCount";
            this.lbl_ItemCount.Size = new System.Drawing.Size(127, 18);
            this.lbl_ItemCount.TabIndex = 0;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(307, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(1132, 25);
            this.miniToolStrip.TabIndex = 0;
            // 
            // folderView1
            // 
            this.folderView1.Location = new System.Drawing.Point(0, 0);
            this.folderView1.Name = "folderView1";
            this.folderView1.Size = new System.Drawing.Size(200, 200);
            this.folderView1.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 645);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnl_Folderview.ResumeLayout(false);
            this.panel_Treeview.ResumeLayout(false);
            this.panel_ToolsStrip.ResumeLayout(false);
            this.panel_ToolsStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnl_Main.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panelDatagrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SysCdrDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).EndInit();
            this.panelPreview.ResumeLayout(false);
            this.tableLayoutPanel_Preview.ResumeLayout(false);
            this.panel_Slider.ResumeLayout(false);
            this.Panel_IMgName.ResumeLayout(false);
            this.tableLayoutPanel_3.ResumeLayout(false);
            this.panel_Icon.ResumeLayout(false);
            this.panel_FolderName.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_Menustrip.ResumeLayout(false);
            this.panel_Menustrip.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnl_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panelDatagrid;
        private System.Windows.Forms.DataGridView FileDataGridView;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_Menustrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.Panel panel_ToolsStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStrip_Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.Panel panel_Treeview;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel pnl_Folderview;
        private LogicNP.FolderViewControl.FolderView folderView1;
        private System.Windows.Forms.ToolStripButton toolStrip_Upgradepro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Preview;
        private System.Windows.Forms.Panel panel_Slider;
        private System.Windows.Forms.ToolStripMenuItem upgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeToProToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeToProToolStripMenuItem1;
        public CDRViewer.Classes.ImagePanel imagePanel;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_FolderName;
        private System.Windows.Forms.Label lbl_FolderName;
        private System.Windows.Forms.Panel Panel_IMgName;
        private System.Windows.Forms.Label lbl_ImageName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_3;
        private System.Windows.Forms.Panel panel_Icon;
        private System.Windows.Forms.Label label_Icon;
        internal System.Windows.Forms.Label lbl_ItemCount;
        internal DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        internal LogicNP.FolderViewControl.FolderView LNPfolderView;
        public SysFramework.Tools.SysDataGridView.SysDataGridView SysCdrDataGridView;
        private System.Windows.Forms.ToolTip toolTip;
        public DevComponents.DotNetBar.Controls.Slider slider;



    }
}
