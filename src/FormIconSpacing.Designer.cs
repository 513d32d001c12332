namespace advchange
{
    partial class FormIconSpacing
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
            this.lbScrollbar = new System.Windows.Forms.Label();
            this.lbCurrent = new System.Windows.Forms.Label();
            this.nudScrollbar = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudScrollbar)).BeginInit();
            this.SuspendLayout();
            // 
            // lbScrollbar
            // 
            this.lbScrollbar.AutoSize = true;
            this.lbScrollbar.Location = new System.Drawing.Point(12, 15);
            this.lbScrollbar.Name = "lbScrollbar";
            this.lbScrollbar.TabIndex = 0;
            this.lbScrollbar.Text = "Scrollbar size (pixels)";
            // 
            // lbCurrent
            // 
            this.lbCurrent.AutoSize = true;
            this.lbCurrent.Location = new System.Drawing.Point(12, 45);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.TabIndex = 1;
            // 
            // nudScrollbar
            // 
            this.nudScrollbar.Location = new System.Drawing.Point(120, 43);
            this.nudScrollbar.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudScrollbar.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudScrollbar.Name = "nudScrollbar";
            this.nudScrollbar.Size = new System.Drawing.Size(80, 20);
            this.nudScrollbar.TabIndex = 2;
            this.nudScrollbar.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(110, 85);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 27);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // FormIconSpacing
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 125);
            this.Controls.Add(this.lbScrollbar);
            this.Controls.Add(this.lbCurrent);
            this.Controls.Add(this.nudScrollbar);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIconSpacing";
            this.ShowInTaskbar = false;
            this.Text = "Scrollbar Size";
            ((System.ComponentModel.ISupportInitialize)(this.nudScrollbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbScrollbar;
        private System.Windows.Forms.Label lbCurrent;
        private System.Windows.Forms.NumericUpDown nudScrollbar;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
