namespace LanbeLor
{
    partial class FrmViews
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
            this.TxtContent = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContent)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtContent
            // 
            this.TxtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtContent.Location = new System.Drawing.Point(0, 0);
            this.TxtContent.Multiline = true;
            this.TxtContent.Name = "TxtContent";
            this.TxtContent.ReadOnly = true;
            this.TxtContent.RootElement.StretchVertically = true;
            this.TxtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtContent.Size = new System.Drawing.Size(300, 200);
            this.TxtContent.TabIndex = 0;
            // 
            // FrmViews
            // 
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.TxtContent);
            this.Name = "FrmViews";
            this.Text = "短信预览";
            this.Load += new System.EventHandler(this.FrmViews_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtContent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Telerik.WinControls.UI.RadTextBox TxtContent;
    }
}
