namespace BRANELIA_Import
{
    partial class MainApplication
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApplication));
            this.startPanel1 = new StartPanel.StartPanel();
            this.supplierPanel1 = new SupplierPanel.SupplierPanel();
            this.customerPanel1 = new CustomerPanel.CustomerPanel();
            this.articlePanel1 = new ArticlePanel.ArticlePanel();
            this.SuspendLayout();
            // 
            // startPanel1
            // 
            this.startPanel1.Location = new System.Drawing.Point(0, -1);
            this.startPanel1.Name = "startPanel1";
            this.startPanel1.Size = new System.Drawing.Size(721, 611);
            this.startPanel1.TabIndex = 0;
            // 
            // supplierPanel1
            // 
            this.supplierPanel1.Location = new System.Drawing.Point(0, -1);
            this.supplierPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.supplierPanel1.Name = "supplierPanel1";
            this.supplierPanel1.Size = new System.Drawing.Size(720, 611);
            this.supplierPanel1.TabIndex = 2;
            this.supplierPanel1.Visible = false;
            // 
            // customerPanel1
            // 
            this.customerPanel1.Location = new System.Drawing.Point(0, -1);
            this.customerPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.customerPanel1.Name = "customerPanel1";
            this.customerPanel1.Size = new System.Drawing.Size(720, 611);
            this.customerPanel1.TabIndex = 1;
            this.customerPanel1.Visible = false;
            // 
            // articlePanel1
            // 
            this.articlePanel1.Location = new System.Drawing.Point(0, -1);
            this.articlePanel1.Name = "articlePanel1";
            this.articlePanel1.Size = new System.Drawing.Size(720, 611);
            this.articlePanel1.TabIndex = 3;
            this.articlePanel1.Visible = false;
            // 
            // MainApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 610);
            this.Controls.Add(this.startPanel1);
            this.Controls.Add(this.supplierPanel1);
            this.Controls.Add(this.customerPanel1);
            this.Controls.Add(this.articlePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainApplication";
            this.Text = "SELSALIO RegisterAdmin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainApplication_FormClosed);
            this.Shown += new System.EventHandler(this.MainApplication_Shown);
            this.ResumeLayout(false);

        }

        private StartPanel.StartPanel startPanel1;
        private CustomerPanel.CustomerPanel customerPanel1;
        private SupplierPanel.SupplierPanel supplierPanel1;
        private ArticlePanel.ArticlePanel articlePanel1;
    }
}
