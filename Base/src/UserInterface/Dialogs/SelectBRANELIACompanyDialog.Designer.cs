namespace Base.UserInterface.Dialogs
{
    partial class SelectBRANELIACompanyDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectBRANELIACompanyDialog));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DataGridViewCompanys = new System.Windows.Forms.DataGridView();
            this.CompanyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FolderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonBrowse = new System.Windows.Forms.Button();
            this.ButtonHelp = new System.Windows.Forms.Button();
            this.LabelCurrentPath = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SettingsButton = new System.Windows.Forms.Button();
            this.ButtonSearchCompanyInPath = new System.Windows.Forms.Button();
            this.ButtonChooseSingleCompany = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewCompanys)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(71, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 93);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SELSALIO RegisterAdmin © SELSALIO IT AB";
            // 
            // DataGridViewCompanys
            // 
            this.DataGridViewCompanys.AllowUserToAddRows = false;
            this.DataGridViewCompanys.AllowUserToDeleteRows = false;
            this.DataGridViewCompanys.AllowUserToResizeRows = false;
            this.DataGridViewCompanys.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.DataGridViewCompanys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewCompanys.ColumnHeadersVisible = false;
            this.DataGridViewCompanys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CompanyColumn,
            this.FolderColumn});
            this.DataGridViewCompanys.Location = new System.Drawing.Point(6, 209);
            this.DataGridViewCompanys.MultiSelect = false;
            this.DataGridViewCompanys.Name = "DataGridViewCompanys";
            this.DataGridViewCompanys.ReadOnly = true;
            this.DataGridViewCompanys.RowHeadersVisible = false;
            this.DataGridViewCompanys.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewCompanys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewCompanys.Size = new System.Drawing.Size(468, 184);
            this.DataGridViewCompanys.TabIndex = 1;
            this.DataGridViewCompanys.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewCompanys_CellDoubleClick);
            this.DataGridViewCompanys.SelectionChanged += new System.EventHandler(this.DataGridViewCompanys_SelectionChanged);
            // 
            // CompanyColumn
            // 
            this.CompanyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CompanyColumn.FillWeight = 50F;
            this.CompanyColumn.HeaderText = "Företag";
            this.CompanyColumn.Name = "CompanyColumn";
            this.CompanyColumn.ReadOnly = true;
            // 
            // FolderColumn
            // 
            this.FolderColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FolderColumn.FillWeight = 50F;
            this.FolderColumn.HeaderText = "Katalog";
            this.FolderColumn.Name = "FolderColumn";
            this.FolderColumn.ReadOnly = true;
            // 
            // ButtonOk
            // 
            this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOk.Enabled = false;
            this.ButtonOk.Location = new System.Drawing.Point(6, 399);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(79, 25);
            this.ButtonOk.TabIndex = 2;
            this.ButtonOk.Text = "Ok";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(91, 399);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(79, 25);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Avbryt";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonBrowse
            // 
            this.ButtonBrowse.Location = new System.Drawing.Point(176, 399);
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.Size = new System.Drawing.Size(79, 25);
            this.ButtonBrowse.TabIndex = 4;
            this.ButtonBrowse.Text = "Bläddra";
            this.ButtonBrowse.UseVisualStyleBackColor = true;
            this.ButtonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Location = new System.Drawing.Point(395, 399);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new System.Drawing.Size(79, 25);
            this.ButtonHelp.TabIndex = 5;
            this.ButtonHelp.Text = "Hjälp";
            this.ButtonHelp.UseVisualStyleBackColor = true;
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
            // 
            // LabelCurrentPath
            // 
            this.LabelCurrentPath.AutoSize = true;
            this.LabelCurrentPath.Location = new System.Drawing.Point(68, 187);
            this.LabelCurrentPath.Name = "LabelCurrentPath";
            this.LabelCurrentPath.Size = new System.Drawing.Size(13, 13);
            this.LabelCurrentPath.TabIndex = 6;
            this.LabelCurrentPath.Text = "..";
            // 
            // SettingsButton
            // 
            this.SettingsButton.Location = new System.Drawing.Point(261, 399);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(79, 25);
            this.SettingsButton.TabIndex = 7;
            this.SettingsButton.Text = "Inställningar";
            this.SettingsButton.UseVisualStyleBackColor = true;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // ButtonSearchCompanyInPath
            // 
            this.ButtonSearchCompanyInPath.Location = new System.Drawing.Point(71, 158);
            this.ButtonSearchCompanyInPath.Name = "ButtonSearchCompanyInPath";
            this.ButtonSearchCompanyInPath.Size = new System.Drawing.Size(166, 23);
            this.ButtonSearchCompanyInPath.TabIndex = 8;
            this.ButtonSearchCompanyInPath.Text = "Sök företag i angiven sökväg";
            this.ButtonSearchCompanyInPath.UseVisualStyleBackColor = true;
            this.ButtonSearchCompanyInPath.Click += new System.EventHandler(this.ButtonSearchCompanyInPath_Click);
            // 
            // ButtonChooseSingleCompany
            // 
            this.ButtonChooseSingleCompany.Location = new System.Drawing.Point(242, 158);
            this.ButtonChooseSingleCompany.Name = "ButtonChooseSingleCompany";
            this.ButtonChooseSingleCompany.Size = new System.Drawing.Size(166, 23);
            this.ButtonChooseSingleCompany.TabIndex = 9;
            this.ButtonChooseSingleCompany.Text = "Välj enskild företagskatalog";
            this.ButtonChooseSingleCompany.UseVisualStyleBackColor = true;
            this.ButtonChooseSingleCompany.Click += new System.EventHandler(this.ButtonChooseSingleCompany_Click);
            // 
            // SelectBRANELIACompanyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 436);
            this.Controls.Add(this.ButtonChooseSingleCompany);
            this.Controls.Add(this.ButtonSearchCompanyInPath);
            this.Controls.Add(this.SettingsButton);
            this.Controls.Add(this.LabelCurrentPath);
            this.Controls.Add(this.ButtonHelp);
            this.Controls.Add(this.ButtonBrowse);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.DataGridViewCompanys);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectBRANELIACompanyDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Välj företag";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectBRANELIACompanyDialog_FormClosing);
            this.Shown += new System.EventHandler(this.SelectBRANELIACompanyDialog_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewCompanys)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView DataGridViewCompanys;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonBrowse;
        private System.Windows.Forms.Button ButtonHelp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LabelCurrentPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FolderColumn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button SettingsButton;
        private System.Windows.Forms.Button ButtonSearchCompanyInPath;
        private System.Windows.Forms.Button ButtonChooseSingleCompany;
    }
}
