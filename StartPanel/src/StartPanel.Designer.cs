namespace StartPanel
{
  partial class StartPanel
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SupplierRegistryButton = new System.Windows.Forms.Button();
      this.ExitButton = new System.Windows.Forms.Button();
      this.CustomerRegistryButton = new System.Windows.Forms.Button();
      this.BackgroundPicture = new System.Windows.Forms.PictureBox();
      this.ChangeCompanyButton = new System.Windows.Forms.Button();
      this.SettingsButton = new System.Windows.Forms.Button();
      this.ArticleRegistryButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.BackgroundPicture)).BeginInit();
      this.SuspendLayout();
      // 
      // SupplierRegistryButton
      // 
      this.SupplierRegistryButton.BackColor = System.Drawing.SystemColors.Control;
      this.SupplierRegistryButton.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SupplierRegistryButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.SupplierRegistryButton.Location = new System.Drawing.Point(277, 200);
      this.SupplierRegistryButton.Name = "SupplierRegistryButton";
      this.SupplierRegistryButton.Size = new System.Drawing.Size(304, 38);
      this.SupplierRegistryButton.TabIndex = 12;
      this.SupplierRegistryButton.Text = "Leverantörsregister";
      this.SupplierRegistryButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.SupplierRegistryButton.UseVisualStyleBackColor = true;
      this.SupplierRegistryButton.Click += new System.EventHandler(this.SupplierRegistryButton_Click);
      // 
      // ExitButton
      // 
      this.ExitButton.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExitButton.Location = new System.Drawing.Point(14, 563);
      this.ExitButton.Name = "ExitButton";
      this.ExitButton.Size = new System.Drawing.Size(193, 36);
      this.ExitButton.TabIndex = 11;
      this.ExitButton.Text = "Avsluta";
      this.ExitButton.UseVisualStyleBackColor = true;
      this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
      // 
      // CustomerRegistryButton
      // 
      this.CustomerRegistryButton.BackColor = System.Drawing.SystemColors.Control;
      this.CustomerRegistryButton.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CustomerRegistryButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.CustomerRegistryButton.Location = new System.Drawing.Point(277, 244);
      this.CustomerRegistryButton.Name = "CustomerRegistryButton";
      this.CustomerRegistryButton.Size = new System.Drawing.Size(304, 38);
      this.CustomerRegistryButton.TabIndex = 10;
      this.CustomerRegistryButton.Text = "Kundregister";
      this.CustomerRegistryButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.CustomerRegistryButton.UseVisualStyleBackColor = true;
      this.CustomerRegistryButton.Click += new System.EventHandler(this.CustomerRegistryButton_Click);
      // 
      // BackgroundPicture
      // 
      this.BackgroundPicture.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BackgroundPicture.Image = global::StartPanel.Properties.Resources.LG_RegisterAdmin1_01;
      this.BackgroundPicture.Location = new System.Drawing.Point(0, 0);
      this.BackgroundPicture.Name = "BackgroundPicture";
      this.BackgroundPicture.Size = new System.Drawing.Size(720, 611);
      this.BackgroundPicture.TabIndex = 0;
      this.BackgroundPicture.TabStop = false;
      // 
      // ChangeCompanyButton
      // 
      this.ChangeCompanyButton.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ChangeCompanyButton.Location = new System.Drawing.Point(14, 520);
      this.ChangeCompanyButton.Name = "ChangeCompanyButton";
      this.ChangeCompanyButton.Size = new System.Drawing.Size(193, 37);
      this.ChangeCompanyButton.TabIndex = 13;
      this.ChangeCompanyButton.Text = "Byt företag";
      this.ChangeCompanyButton.UseVisualStyleBackColor = true;
      this.ChangeCompanyButton.Click += new System.EventHandler(this.ChangeCompanyButton_Click);
      // 
      // SettingsButton
      // 
      this.SettingsButton.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SettingsButton.Location = new System.Drawing.Point(14, 477);
      this.SettingsButton.Name = "SettingsButton";
      this.SettingsButton.Size = new System.Drawing.Size(193, 37);
      this.SettingsButton.TabIndex = 14;
      this.SettingsButton.Text = "Inställningar";
      this.SettingsButton.UseVisualStyleBackColor = true;
      this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
      // 
      // ArticleRegistryButton
      // 
      this.ArticleRegistryButton.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ArticleRegistryButton.Location = new System.Drawing.Point(277, 288);
      this.ArticleRegistryButton.Name = "ArticleRegistryButton";
      this.ArticleRegistryButton.Size = new System.Drawing.Size(304, 38);
      this.ArticleRegistryButton.TabIndex = 15;
      this.ArticleRegistryButton.Text = "Artikelregister";
      this.ArticleRegistryButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ArticleRegistryButton.UseVisualStyleBackColor = true;
      this.ArticleRegistryButton.Click += new System.EventHandler(this.ArticleRegistryButton_Click);
      // 
      // StartPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ArticleRegistryButton);
      this.Controls.Add(this.SettingsButton);
      this.Controls.Add(this.ChangeCompanyButton);
      this.Controls.Add(this.SupplierRegistryButton);
      this.Controls.Add(this.ExitButton);
      this.Controls.Add(this.CustomerRegistryButton);
      this.Controls.Add(this.BackgroundPicture);
      this.Name = "StartPanel";
      this.Size = new System.Drawing.Size(720, 611);
      ((System.ComponentModel.ISupportInitialize)(this.BackgroundPicture)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.PictureBox BackgroundPicture;
    private System.Windows.Forms.Button SupplierRegistryButton;
    private System.Windows.Forms.Button ExitButton;
    private System.Windows.Forms.Button CustomerRegistryButton;
    private System.Windows.Forms.Button ChangeCompanyButton;
    private System.Windows.Forms.Button SettingsButton;
    private System.Windows.Forms.Button ArticleRegistryButton;
  }
}
