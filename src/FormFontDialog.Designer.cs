namespace advchange
{
    partial class FormFontDialog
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
            this.lbxFamilies = new System.Windows.Forms.ListBox();
            this.lbSize = new System.Windows.Forms.Label();
            this.nudSize = new System.Windows.Forms.NumericUpDown();
            this.cbBold = new System.Windows.Forms.CheckBox();
            this.lbPreview = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).BeginInit();
            this.SuspendLayout();
            // 
            // lbxFamilies
            // 
            this.lbxFamilies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lbxFamilies.IntegralHeight = false;
            this.lbxFamilies.Location = new System.Drawing.Point(12, 12);
            this.lbxFamilies.Name = "lbxFamilies";
            this.lbxFamilies.Size = new System.Drawing.Size(220, 260);
            this.lbxFamilies.Sorted = true;
            this.lbxFamilies.TabIndex = 0;
            this.lbxFamilies.SelectedIndexChanged += new System.EventHandler(this.fontChanged);
            // 
            // lbSize
            // 
            this.lbSize.AutoSize = true;
            this.lbSize.Location = new System.Drawing.Point(245, 14);
            this.lbSize.Name = "lbSize";
            this.lbSize.TabIndex = 1;
            this.lbSize.Text = "Size";
            // 
            // nudSize
            // 
            this.nudSize.Location = new System.Drawing.Point(245, 38);
            this.nudSize.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudSize.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudSize.Name = "nudSize";
            this.nudSize.Size = new System.Drawing.Size(80, 20);
            this.nudSize.TabIndex = 2;
            this.nudSize.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudSize.ValueChanged += new System.EventHandler(this.fontChanged);
            // 
            // cbBold
            // 
            this.cbBold.AutoSize = true;
            this.cbBold.Location = new System.Drawing.Point(245, 72);
            this.cbBold.Name = "cbBold";
            this.cbBold.TabIndex = 3;
            this.cbBold.Text = "Bold";
            this.cbBold.CheckedChanged += new System.EventHandler(this.fontChanged);
            // 
            // lbPreview
            // 
            this.lbPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPreview.Location = new System.Drawing.Point(245, 105);
            this.lbPreview.Name = "lbPreview";
            this.lbPreview.Size = new System.Drawing.Size(230, 125);
            this.lbPreview.TabIndex = 4;
            this.lbPreview.Text = "AaBbCc 123";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(314, 245);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 27);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(400, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // FormFontDialog
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(487, 284);
            this.Controls.Add(this.lbxFamilies);
            this.Controls.Add(this.lbSize);
            this.Controls.Add(this.nudSize);
            this.Controls.Add(this.cbBold);
            this.Controls.Add(this.lbPreview);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFontDialog";
            this.ShowInTaskbar = false;
            this.Text = "Font";
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lbxFamilies;
        private System.Windows.Forms.Label lbSize;
        private System.Windows.Forms.NumericUpDown nudSize;
        private System.Windows.Forms.CheckBox cbBold;
        private System.Windows.Forms.Label lbPreview;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
