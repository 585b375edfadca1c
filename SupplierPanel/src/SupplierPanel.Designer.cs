namespace SupplierPanel
{
    partial class SupplierPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.MainContainer_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ErrorContainer_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.Select_All_Error_Rows_Button = new System.Windows.Forms.ToolStripButton();
            this.Unselect_All_Error_Rows_Button = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_Selected_Error_Rows_Button = new System.Windows.Forms.ToolStripButton();
            this.Save_Selected_Error_Rows_Button = new System.Windows.Forms.ToolStripButton();
            this.Show_Selected_Error_Rows_Button = new System.Windows.Forms.ToolStripButton();
            this.Error_GridView = new System.Windows.Forms.DataGridView();
            this.CheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ErrorMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ErrorRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteButtonColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ShowButtonColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.Logg_TextBox = new System.Windows.Forms.RichTextBox();
            this.Top_Panel = new System.Windows.Forms.Panel();
            this.TopTabControl = new System.Windows.Forms.TabControl();
            this.ImportTabPage = new System.Windows.Forms.TabPage();
            this.PathImportFile_ComboBox = new System.Windows.Forms.ComboBox();
            this.SearchPath_Label = new System.Windows.Forms.Label();
            this.BrowseImportFileButton = new System.Windows.Forms.Button();
            this.StartImportButton = new System.Windows.Forms.Button();
            this.Import_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.ExportTabPage = new System.Windows.Forms.TabPage();
            this.Export_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.StartExportButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ErrorContainer_Label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SelectedCompanyNameLabel = new System.Windows.Forms.Label();
            this.Exit_Button = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TopMenuStrip = new System.Windows.Forms.MenuStrip();
            this.arkivToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeImportFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.sparaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öppnaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ChangeCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.avslutaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kunderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artiklarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inställningarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kolumnNamnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kolumnMappningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hjälpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.omToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ActivateProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ErrorGridViewMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowCustomerInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveNotImportedInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.MainContainer_TableLayoutPanel.SuspendLayout();
            this.ErrorContainer_ToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Error_GridView)).BeginInit();
            this.Top_Panel.SuspendLayout();
            this.TopTabControl.SuspendLayout();
            this.ImportTabPage.SuspendLayout();
            this.ExportTabPage.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TopMenuStrip.SuspendLayout();
            this.ErrorGridViewMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.MainContainer_TableLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.TopMenuStrip, 0, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(720, 608);
            this.Main_TableLayoutPanel.TabIndex = 2;
            // 
            // MainContainer_TableLayoutPanel
            // 
            this.MainContainer_TableLayoutPanel.ColumnCount = 1;
            this.MainContainer_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainContainer_TableLayoutPanel.Controls.Add(this.ErrorContainer_ToolStrip, 0, 4);
            this.MainContainer_TableLayoutPanel.Controls.Add(this.Error_GridView, 0, 5);
            this.MainContainer_TableLayoutPanel.Controls.Add(this.Logg_TextBox, 0, 2);
            this.MainContainer_TableLayoutPanel.Controls.Add(this.Top_Panel, 0, 1);
            this.MainContainer_TableLayoutPanel.Controls.Add(this.panel1, 0, 3);
            this.MainContainer_TableLayoutPanel.Controls.Add(this.panel2, 0, 6);
            this.MainContainer_TableLayoutPanel.Controls.Add(this.panel3, 0, 0);
            this.MainContainer_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContainer_TableLayoutPanel.Location = new System.Drawing.Point(0, 25);
            this.MainContainer_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainContainer_TableLayoutPanel.Name = "MainContainer_TableLayoutPanel";
            this.MainContainer_TableLayoutPanel.RowCount = 7;
            this.MainContainer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MainContainer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.MainContainer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainContainer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MainContainer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.MainContainer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.MainContainer_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MainContainer_TableLayoutPanel.Size = new System.Drawing.Size(720, 583);
            this.MainContainer_TableLayoutPanel.TabIndex = 1;
            // 
            // ErrorContainer_ToolStrip
            // 
            this.ErrorContainer_ToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ErrorContainer_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Select_All_Error_Rows_Button,
            this.Unselect_All_Error_Rows_Button,
            this.toolStripSeparator3,
            this.Delete_Selected_Error_Rows_Button,
            this.Save_Selected_Error_Rows_Button,
            this.Show_Selected_Error_Rows_Button});
            this.ErrorContainer_ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ErrorContainer_ToolStrip.Location = new System.Drawing.Point(3, 348);
            this.ErrorContainer_ToolStrip.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ErrorContainer_ToolStrip.Name = "ErrorContainer_ToolStrip";
            this.ErrorContainer_ToolStrip.Size = new System.Drawing.Size(714, 23);
            this.ErrorContainer_ToolStrip.TabIndex = 5;
            // 
            // Select_All_Error_Rows_Button
            // 
            this.Select_All_Error_Rows_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Select_All_Error_Rows_Button.Image = global::SupplierPanel.Properties.Resources.select_all;
            this.Select_All_Error_Rows_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Select_All_Error_Rows_Button.Name = "Select_All_Error_Rows_Button";
            this.Select_All_Error_Rows_Button.Size = new System.Drawing.Size(23, 20);
            this.Select_All_Error_Rows_Button.Text = "Markera alla rader";
            this.Select_All_Error_Rows_Button.Click += new System.EventHandler(this.Select_All_Error_Rows_Button_Click);
            // 
            // Unselect_All_Error_Rows_Button
            // 
            this.Unselect_All_Error_Rows_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Unselect_All_Error_Rows_Button.Image = global::SupplierPanel.Properties.Resources.deselect_all;
            this.Unselect_All_Error_Rows_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Unselect_All_Error_Rows_Button.Name = "Unselect_All_Error_Rows_Button";
            this.Unselect_All_Error_Rows_Button.Size = new System.Drawing.Size(23, 20);
            this.Unselect_All_Error_Rows_Button.Text = "Avmarkera alla rader";
            this.Unselect_All_Error_Rows_Button.Click += new System.EventHandler(this.Unselect_All_Error_Rows_Button_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // Delete_Selected_Error_Rows_Button
            // 
            this.Delete_Selected_Error_Rows_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Delete_Selected_Error_Rows_Button.Image = global::SupplierPanel.Properties.Resources.delete_16x;
            this.Delete_Selected_Error_Rows_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Delete_Selected_Error_Rows_Button.Name = "Delete_Selected_Error_Rows_Button";
            this.Delete_Selected_Error_Rows_Button.Size = new System.Drawing.Size(23, 20);
            this.Delete_Selected_Error_Rows_Button.Text = "Radera markerade rader";
            this.Delete_Selected_Error_Rows_Button.Click += new System.EventHandler(this.Delete_Selected_Error_Rows_Button_Click);
            // 
            // Save_Selected_Error_Rows_Button
            // 
            this.Save_Selected_Error_Rows_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save_Selected_Error_Rows_Button.Image = global::SupplierPanel.Properties.Resources.DISK06;
            this.Save_Selected_Error_Rows_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save_Selected_Error_Rows_Button.Name = "Save_Selected_Error_Rows_Button";
            this.Save_Selected_Error_Rows_Button.Size = new System.Drawing.Size(23, 20);
            this.Save_Selected_Error_Rows_Button.Text = "Spara markerade rader";
            this.Save_Selected_Error_Rows_Button.Click += new System.EventHandler(this.Save_Selected_Error_Rows_Button_Click);
            // 
            // Show_Selected_Error_Rows_Button
            // 
            this.Show_Selected_Error_Rows_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Show_Selected_Error_Rows_Button.Image = global::SupplierPanel.Properties.Resources.search;
            this.Show_Selected_Error_Rows_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Show_Selected_Error_Rows_Button.Name = "Show_Selected_Error_Rows_Button";
            this.Show_Selected_Error_Rows_Button.Size = new System.Drawing.Size(23, 20);
            this.Show_Selected_Error_Rows_Button.Text = "Visa markerade rader";
            this.Show_Selected_Error_Rows_Button.Click += new System.EventHandler(this.Show_Selected_Error_Rows_Button_Click);
            // 
            // Error_GridView
            // 
            this.Error_GridView.AllowUserToAddRows = false;
            this.Error_GridView.AllowUserToDeleteRows = false;
            this.Error_GridView.AllowUserToResizeRows = false;
            this.Error_GridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Error_GridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Error_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Error_GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBoxColumn,
            this.ErrorMsg,
            this.ErrorRow,
            this.DeleteButtonColumn,
            this.ShowButtonColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Error_GridView.ContextMenuStrip = this.ErrorGridViewMenu;
            this.Error_GridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.Error_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Error_GridView.Location = new System.Drawing.Point(3, 374);
            this.Error_GridView.MultiSelect = false;
            this.Error_GridView.Name = "Error_GridView";
            this.Error_GridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Error_GridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Error_GridView.RowHeadersVisible = false;
            this.Error_GridView.RowTemplate.Height = 20;
            this.Error_GridView.RowTemplate.ReadOnly = true;
            this.Error_GridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Error_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Error_GridView.Size = new System.Drawing.Size(714, 166);
            this.Error_GridView.TabIndex = 2;
            this.Error_GridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ErrorGridView_MouseDown);
            this.Error_GridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ErrorGridView_CellDoubleClick);
            // 
            // CheckBoxColumn
            // 
            this.CheckBoxColumn.FalseValue = "false";
            this.CheckBoxColumn.HeaderText = "";
            this.CheckBoxColumn.Name = "CheckBoxColumn";
            this.CheckBoxColumn.ReadOnly = true;
            this.CheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckBoxColumn.TrueValue = "true";
            this.CheckBoxColumn.Width = 20;
            // 
            // ErrorMsg
            // 
            this.ErrorMsg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ErrorMsg.HeaderText = "Meddelande";
            this.ErrorMsg.Name = "ErrorMsg";
            this.ErrorMsg.ReadOnly = true;
            // 
            // ErrorRow
            // 
            this.ErrorRow.HeaderText = "Rad";
            this.ErrorRow.Name = "ErrorRow";
            this.ErrorRow.ReadOnly = true;
            this.ErrorRow.Width = 70;
            // 
            // DeleteButtonColumn
            // 
            this.DeleteButtonColumn.HeaderText = "";
            this.DeleteButtonColumn.Image = global::SupplierPanel.Properties.Resources.delete_16x;
            this.DeleteButtonColumn.Name = "DeleteButtonColumn";
            this.DeleteButtonColumn.ReadOnly = true;
            this.DeleteButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteButtonColumn.Width = 20;
            // 
            // ShowButtonColumn
            // 
            this.ShowButtonColumn.HeaderText = "";
            this.ShowButtonColumn.Image = global::SupplierPanel.Properties.Resources.search;
            this.ShowButtonColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ShowButtonColumn.Name = "ShowButtonColumn";
            this.ShowButtonColumn.ReadOnly = true;
            this.ShowButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ShowButtonColumn.Width = 20;
            // 
            // Logg_TextBox
            // 
            this.Logg_TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.Logg_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Logg_TextBox.Location = new System.Drawing.Point(3, 138);
            this.Logg_TextBox.Name = "Logg_TextBox";
            this.Logg_TextBox.ReadOnly = true;
            this.Logg_TextBox.Size = new System.Drawing.Size(714, 180);
            this.Logg_TextBox.TabIndex = 0;
            this.Logg_TextBox.Text = "";
            // 
            // Top_Panel
            // 
            this.Top_Panel.Controls.Add(this.TopTabControl);
            this.Top_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Top_Panel.Location = new System.Drawing.Point(0, 25);
            this.Top_Panel.Margin = new System.Windows.Forms.Padding(0);
            this.Top_Panel.Name = "Top_Panel";
            this.Top_Panel.Padding = new System.Windows.Forms.Padding(3);
            this.Top_Panel.Size = new System.Drawing.Size(720, 110);
            this.Top_Panel.TabIndex = 3;
            // 
            // TopTabControl
            // 
            this.TopTabControl.Controls.Add(this.ImportTabPage);
            this.TopTabControl.Controls.Add(this.ExportTabPage);
            this.TopTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopTabControl.Location = new System.Drawing.Point(3, 3);
            this.TopTabControl.Name = "TopTabControl";
            this.TopTabControl.SelectedIndex = 0;
            this.TopTabControl.Size = new System.Drawing.Size(714, 104);
            this.TopTabControl.TabIndex = 25;
            // 
            // ImportTabPage
            // 
            this.ImportTabPage.Controls.Add(this.PathImportFile_ComboBox);
            this.ImportTabPage.Controls.Add(this.SearchPath_Label);
            this.ImportTabPage.Controls.Add(this.BrowseImportFileButton);
            this.ImportTabPage.Controls.Add(this.StartImportButton);
            this.ImportTabPage.Controls.Add(this.Import_ProgressBar);
            this.ImportTabPage.Location = new System.Drawing.Point(4, 22);
            this.ImportTabPage.Name = "ImportTabPage";
            this.ImportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ImportTabPage.Size = new System.Drawing.Size(706, 78);
            this.ImportTabPage.TabIndex = 0;
            this.ImportTabPage.Text = "Importera";
            this.ImportTabPage.UseVisualStyleBackColor = true;
            // 
            // PathImportFile_ComboBox
            // 
            this.PathImportFile_ComboBox.FormattingEnabled = true;
            this.PathImportFile_ComboBox.Location = new System.Drawing.Point(95, 24);
            this.PathImportFile_ComboBox.Name = "PathImportFile_ComboBox";
            this.PathImportFile_ComboBox.Size = new System.Drawing.Size(605, 21);
            this.PathImportFile_ComboBox.TabIndex = 21;
            this.PathImportFile_ComboBox.SelectedIndexChanged += new System.EventHandler(this.PathImportFileComboBox_SelectedIndexChanged);
            this.PathImportFile_ComboBox.TextUpdate += new System.EventHandler(this.ChangedImportFilePath);
            // 
            // SearchPath_Label
            // 
            this.SearchPath_Label.AutoSize = true;
            this.SearchPath_Label.Location = new System.Drawing.Point(5, 5);
            this.SearchPath_Label.Name = "SearchPath_Label";
            this.SearchPath_Label.Size = new System.Drawing.Size(91, 13);
            this.SearchPath_Label.TabIndex = 22;
            this.SearchPath_Label.Text = "Leverantörsdatafil";
            // 
            // BrowseImportFileButton
            // 
            this.BrowseImportFileButton.Location = new System.Drawing.Point(6, 23);
            this.BrowseImportFileButton.Name = "BrowseImportFileButton";
            this.BrowseImportFileButton.Size = new System.Drawing.Size(86, 23);
            this.BrowseImportFileButton.TabIndex = 3;
            this.BrowseImportFileButton.Text = "Bläddra...";
            this.BrowseImportFileButton.UseVisualStyleBackColor = true;
            this.BrowseImportFileButton.Click += new System.EventHandler(this.BrowseImportFileButton_Click);
            // 
            // StartImportButton
            // 
            this.StartImportButton.Location = new System.Drawing.Point(6, 52);
            this.StartImportButton.Name = "StartImportButton";
            this.StartImportButton.Size = new System.Drawing.Size(86, 23);
            this.StartImportButton.TabIndex = 2;
            this.StartImportButton.Text = "Starta Import";
            this.StartImportButton.UseVisualStyleBackColor = true;
            this.StartImportButton.Click += new System.EventHandler(this.StartImportButton_Click);
            // 
            // Import_ProgressBar
            // 
            this.Import_ProgressBar.Location = new System.Drawing.Point(95, 55);
            this.Import_ProgressBar.Name = "Import_ProgressBar";
            this.Import_ProgressBar.Size = new System.Drawing.Size(605, 18);
            this.Import_ProgressBar.Step = 1;
            this.Import_ProgressBar.TabIndex = 24;
            // 
            // ExportTabPage
            // 
            this.ExportTabPage.Controls.Add(this.Export_ProgressBar);
            this.ExportTabPage.Controls.Add(this.StartExportButton);
            this.ExportTabPage.Location = new System.Drawing.Point(4, 22);
            this.ExportTabPage.Name = "ExportTabPage";
            this.ExportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ExportTabPage.Size = new System.Drawing.Size(706, 78);
            this.ExportTabPage.TabIndex = 1;
            this.ExportTabPage.Text = "Exportera";
            this.ExportTabPage.UseVisualStyleBackColor = true;
            // 
            // Export_ProgressBar
            // 
            this.Export_ProgressBar.Location = new System.Drawing.Point(95, 55);
            this.Export_ProgressBar.Name = "Export_ProgressBar";
            this.Export_ProgressBar.Size = new System.Drawing.Size(605, 18);
            this.Export_ProgressBar.Step = 1;
            this.Export_ProgressBar.TabIndex = 26;
            // 
            // StartExportButton
            // 
            this.StartExportButton.Location = new System.Drawing.Point(6, 52);
            this.StartExportButton.Name = "StartExportButton";
            this.StartExportButton.Size = new System.Drawing.Size(86, 23);
            this.StartExportButton.TabIndex = 25;
            this.StartExportButton.Text = "Starta Export";
            this.StartExportButton.UseVisualStyleBackColor = true;
            this.StartExportButton.Click += new System.EventHandler(this.StartExportButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ErrorContainer_Label);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 321);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 25);
            this.panel1.TabIndex = 6;
            // 
            // ErrorContainer_Label
            // 
            this.ErrorContainer_Label.AutoSize = true;
            this.ErrorContainer_Label.BackColor = System.Drawing.Color.Transparent;
            this.ErrorContainer_Label.Location = new System.Drawing.Point(5, 5);
            this.ErrorContainer_Label.Name = "ErrorContainer_Label";
            this.ErrorContainer_Label.Size = new System.Drawing.Size(85, 13);
            this.ErrorContainer_Label.TabIndex = 1;
            this.ErrorContainer_Label.Text = "Felmeddelanden";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(720, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.SelectedCompanyNameLabel);
            this.panel2.Controls.Add(this.Exit_Button);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 543);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(720, 40);
            this.panel2.TabIndex = 7;
            // 
            // SelectedCompanyNameLabel
            // 
            this.SelectedCompanyNameLabel.Location = new System.Drawing.Point(95, 12);
            this.SelectedCompanyNameLabel.Name = "SelectedCompanyNameLabel";
            this.SelectedCompanyNameLabel.Size = new System.Drawing.Size(619, 17);
            this.SelectedCompanyNameLabel.TabIndex = 24;
            this.SelectedCompanyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exit_Button
            // 
            this.Exit_Button.Location = new System.Drawing.Point(6, 9);
            this.Exit_Button.Name = "Exit_Button";
            this.Exit_Button.Size = new System.Drawing.Size(73, 23);
            this.Exit_Button.TabIndex = 23;
            this.Exit_Button.Text = "Tillbaka";
            this.Exit_Button.UseVisualStyleBackColor = true;
            this.Exit_Button.Click += new System.EventHandler(this.Exit_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(720, 25);
            this.panel3.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(601, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Leverantörer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TopMenuStrip
            // 
            this.TopMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arkivToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.inställningarToolStripMenuItem,
            this.hjälpToolStripMenuItem});
            this.TopMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.TopMenuStrip.Name = "TopMenuStrip";
            this.TopMenuStrip.Size = new System.Drawing.Size(720, 24);
            this.TopMenuStrip.TabIndex = 0;
            this.TopMenuStrip.Text = "TopMenuStrip";
            // 
            // arkivToolStripMenuItem
            // 
            this.arkivToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChangeImportFileToolStripMenuItem,
            this.toolStripSeparator5,
            this.sparaToolStripMenuItem,
            this.öppnaToolStripMenuItem,
            this.toolStripSeparator2,
            this.ChangeCompanyToolStripMenuItem,
            this.toolStripSeparator4,
            this.avslutaToolStripMenuItem});
            this.arkivToolStripMenuItem.Name = "arkivToolStripMenuItem";
            this.arkivToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.arkivToolStripMenuItem.Text = "Arkiv";
            // 
            // ChangeImportFileToolStripMenuItem
            // 
            this.ChangeImportFileToolStripMenuItem.Name = "ChangeImportFileToolStripMenuItem";
            this.ChangeImportFileToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ChangeImportFileToolStripMenuItem.Text = "Välj leverantörsdatafil...";
            this.ChangeImportFileToolStripMenuItem.Click += new System.EventHandler(this.ChangeImportFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(207, 6);
            // 
            // sparaToolStripMenuItem
            // 
            this.sparaToolStripMenuItem.Name = "sparaToolStripMenuItem";
            this.sparaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.sparaToolStripMenuItem.Text = "Spara Importinställning...";
            this.sparaToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // öppnaToolStripMenuItem
            // 
            this.öppnaToolStripMenuItem.Name = "öppnaToolStripMenuItem";
            this.öppnaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.öppnaToolStripMenuItem.Text = "Hämta Importinställning...";
            this.öppnaToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // ChangeCompanyToolStripMenuItem
            // 
            this.ChangeCompanyToolStripMenuItem.Name = "ChangeCompanyToolStripMenuItem";
            this.ChangeCompanyToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ChangeCompanyToolStripMenuItem.Text = "Byt företag...";
            this.ChangeCompanyToolStripMenuItem.Click += new System.EventHandler(this.ChangeCompanyToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(207, 6);
            // 
            // avslutaToolStripMenuItem
            // 
            this.avslutaToolStripMenuItem.Name = "avslutaToolStripMenuItem";
            this.avslutaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.avslutaToolStripMenuItem.Text = "Avsluta";
            this.avslutaToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kunderToolStripMenuItem,
            this.artiklarToolStripMenuItem});
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.registerToolStripMenuItem.Text = "Register";
            // 
            // kunderToolStripMenuItem
            // 
            this.kunderToolStripMenuItem.Name = "kunderToolStripMenuItem";
            this.kunderToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.kunderToolStripMenuItem.Text = "Kunder";
            this.kunderToolStripMenuItem.Click += new System.EventHandler(this.kunderToolStripMenuItem_Click);
            // 
            // artiklarToolStripMenuItem
            // 
            this.artiklarToolStripMenuItem.Name = "artiklarToolStripMenuItem";
            this.artiklarToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.artiklarToolStripMenuItem.Text = "Artiklar";
            this.artiklarToolStripMenuItem.Click += new System.EventHandler(this.artiklarToolStripMenuItem_Click);
            // 
            // inställningarToolStripMenuItem
            // 
            this.inställningarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kolumnNamnToolStripMenuItem,
            this.kolumnMappningToolStripMenuItem});
            this.inställningarToolStripMenuItem.Name = "inställningarToolStripMenuItem";
            this.inställningarToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.inställningarToolStripMenuItem.Text = "Inställningar";
            // 
            // kolumnNamnToolStripMenuItem
            // 
            this.kolumnNamnToolStripMenuItem.Name = "kolumnNamnToolStripMenuItem";
            this.kolumnNamnToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.kolumnNamnToolStripMenuItem.Text = "Kolumnrubriker...";
            this.kolumnNamnToolStripMenuItem.Click += new System.EventHandler(this.kolumnNamnToolStripMenuItem_Click);
            // 
            // kolumnMappningToolStripMenuItem
            // 
            this.kolumnMappningToolStripMenuItem.Name = "kolumnMappningToolStripMenuItem";
            this.kolumnMappningToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.kolumnMappningToolStripMenuItem.Text = "Koppla datafält...";
            this.kolumnMappningToolStripMenuItem.Click += new System.EventHandler(this.kolumnMappningToolStripMenuItem_Click);
            // 
            // hjälpToolStripMenuItem
            // 
            this.hjälpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.omToolStripMenuItem,
            this.ActivateProgramToolStripMenuItem});
            this.hjälpToolStripMenuItem.Name = "hjälpToolStripMenuItem";
            this.hjälpToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.hjälpToolStripMenuItem.Text = "Hjälp";
            // 
            // omToolStripMenuItem
            // 
            this.omToolStripMenuItem.Name = "omToolStripMenuItem";
            this.omToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.omToolStripMenuItem.Text = "Om SELSALIO RegisterAdmin...";
            this.omToolStripMenuItem.Click += new System.EventHandler(this.omToolStripMenuItem_Click);
            // 
            // ActivateProgramToolStripMenuItem
            // 
            this.ActivateProgramToolStripMenuItem.Name = "ActivateProgramToolStripMenuItem";
            this.ActivateProgramToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.ActivateProgramToolStripMenuItem.Text = "Aktivera SELSALIO RegisterAdmin...";
            this.ActivateProgramToolStripMenuItem.Click += new System.EventHandler(this.ActivateProgramToolStripMenuItem_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.FileName = "customer_settings.xml";
            this.saveFileDialog.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // ErrorGridViewMenu
            // 
            this.ErrorGridViewMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowCustomerInfoToolStripMenuItem,
            this.RemoveToolStripMenuItem,
            this.toolStripSeparator1,
            this.SaveNotImportedInfoToolStripMenuItem});
            this.ErrorGridViewMenu.Name = "ErrorGridViewMenu";
            this.ErrorGridViewMenu.Size = new System.Drawing.Size(234, 76);
            // 
            // ShowCustomerInfoToolStripMenuItem
            // 
            this.ShowCustomerInfoToolStripMenuItem.Name = "ShowCustomerInfoToolStripMenuItem";
            this.ShowCustomerInfoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ShowCustomerInfoToolStripMenuItem.Text = "Visa kundinformation";
            this.ShowCustomerInfoToolStripMenuItem.Click += new System.EventHandler(this.ShowSupplierInfoToolStripMenuItem_Click);
            // 
            // RemoveToolStripMenuItem
            // 
            this.RemoveToolStripMenuItem.Name = "RemoveToolStripMenuItem";
            this.RemoveToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.RemoveToolStripMenuItem.Text = "Tabort";
            this.RemoveToolStripMenuItem.Click += new System.EventHandler(this.RemoveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // SaveNotImportedInfoToolStripMenuItem
            // 
            this.SaveNotImportedInfoToolStripMenuItem.Name = "SaveNotImportedInfoToolStripMenuItem";
            this.SaveNotImportedInfoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.SaveNotImportedInfoToolStripMenuItem.Text = "Spara icke importerad kundinfo";
            this.SaveNotImportedInfoToolStripMenuItem.Click += new System.EventHandler(this.SaveNotImportedInfoToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::SupplierPanel.Properties.Resources.delete_16x;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::SupplierPanel.Properties.Resources.search;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 20;
            // 
            // SupplierPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SupplierPanel";
            this.Size = new System.Drawing.Size(720, 608);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.MainContainer_TableLayoutPanel.ResumeLayout(false);
            this.MainContainer_TableLayoutPanel.PerformLayout();
            this.ErrorContainer_ToolStrip.ResumeLayout(false);
            this.ErrorContainer_ToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Error_GridView)).EndInit();
            this.Top_Panel.ResumeLayout(false);
            this.TopTabControl.ResumeLayout(false);
            this.ImportTabPage.ResumeLayout(false);
            this.ImportTabPage.PerformLayout();
            this.ExportTabPage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.TopMenuStrip.ResumeLayout(false);
            this.TopMenuStrip.PerformLayout();
            this.ErrorGridViewMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel MainContainer_TableLayoutPanel;
        private System.Windows.Forms.ToolStrip ErrorContainer_ToolStrip;
        private System.Windows.Forms.ToolStripButton Select_All_Error_Rows_Button;
        private System.Windows.Forms.ToolStripButton Unselect_All_Error_Rows_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton Delete_Selected_Error_Rows_Button;
        private System.Windows.Forms.ToolStripButton Save_Selected_Error_Rows_Button;
        private System.Windows.Forms.ToolStripButton Show_Selected_Error_Rows_Button;
        private System.Windows.Forms.DataGridView Error_GridView;
        private System.Windows.Forms.RichTextBox Logg_TextBox;
        private System.Windows.Forms.Panel Top_Panel;
        private System.Windows.Forms.ProgressBar Import_ProgressBar;
        private System.Windows.Forms.Button StartImportButton;
        private System.Windows.Forms.Button BrowseImportFileButton;
        private System.Windows.Forms.Label SearchPath_Label;
        private System.Windows.Forms.ComboBox PathImportFile_ComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ErrorContainer_Label;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Exit_Button;
        private System.Windows.Forms.MenuStrip TopMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem arkivToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sparaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öppnaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem avslutaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inställningarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kolumnNamnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kolumnMappningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hjälpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ContextMenuStrip ErrorGridViewMenu;
        private System.Windows.Forms.ToolStripMenuItem ShowCustomerInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem SaveNotImportedInfoToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ErrorMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ErrorRow;
        private System.Windows.Forms.DataGridViewImageColumn DeleteButtonColumn;
        private System.Windows.Forms.DataGridViewImageColumn ShowButtonColumn;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ChangeCompanyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeImportFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem ActivateProgramToolStripMenuItem;
        private System.Windows.Forms.Label SelectedCompanyNameLabel;
        private System.Windows.Forms.TabControl TopTabControl;
        private System.Windows.Forms.TabPage ImportTabPage;
        private System.Windows.Forms.TabPage ExportTabPage;
        private System.Windows.Forms.ProgressBar Export_ProgressBar;
        private System.Windows.Forms.Button StartExportButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem artiklarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kunderToolStripMenuItem;
    }
}
