namespace soc {
	partial class DialogAbout {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.programName = new System.Windows.Forms.Label();
			this.programVersion = new System.Windows.Forms.Label();
			this.programCopyright = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.btnOkay = new System.Windows.Forms.Button();
			this.programLicense = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = global::soc.Properties.Resources.logo;
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(100, 110);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// programName
			// 
			this.programName.AutoSize = true;
			this.programName.Location = new System.Drawing.Point(118, 12);
			this.programName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
			this.programName.Name = "programName";
			this.programName.Size = new System.Drawing.Size(178, 13);
			this.programName.TabIndex = 1;
			this.programName.Text = "PLACEHOLDER PROGRAM NAME";
			// 
			// programVersion
			// 
			this.programVersion.AutoSize = true;
			this.programVersion.Location = new System.Drawing.Point(118, 54);
			this.programVersion.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
			this.programVersion.Name = "programVersion";
			this.programVersion.Size = new System.Drawing.Size(137, 13);
			this.programVersion.TabIndex = 2;
			this.programVersion.Text = "PLACEHOLDER VERSION";
			// 
			// programCopyright
			// 
			this.programCopyright.AutoSize = true;
			this.programCopyright.Location = new System.Drawing.Point(118, 33);
			this.programCopyright.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
			this.programCopyright.Name = "programCopyright";
			this.programCopyright.Size = new System.Drawing.Size(152, 13);
			this.programCopyright.TabIndex = 3;
			this.programCopyright.Text = "PLACEHOLDER COPYRIGHT\r\n";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(118, 109);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(86, 13);
			this.linkLabel1.TabIndex = 4;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "PLACEHOLDER";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// btnOkay
			// 
			this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOkay.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOkay.Location = new System.Drawing.Point(316, 155);
			this.btnOkay.Name = "btnOkay";
			this.btnOkay.Size = new System.Drawing.Size(75, 23);
			this.btnOkay.TabIndex = 1;
			this.btnOkay.Text = "&OK";
			this.btnOkay.UseVisualStyleBackColor = true;
			// 
			// programLicense
			// 
			this.programLicense.AutoSize = true;
			this.programLicense.Location = new System.Drawing.Point(118, 75);
			this.programLicense.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
			this.programLicense.Name = "programLicense";
			this.programLicense.Size = new System.Drawing.Size(134, 13);
			this.programLicense.TabIndex = 5;
			this.programLicense.Text = "PLACEHOLDER LICENSE";
			// 
			// DialogAbout
			// 
			this.AcceptButton = this.btnOkay;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnOkay;
			this.ClientSize = new System.Drawing.Size(403, 190);
			this.Controls.Add(this.programLicense);
			this.Controls.Add(this.btnOkay);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.programCopyright);
			this.Controls.Add(this.programVersion);
			this.Controls.Add(this.programName);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DialogAbout";
			this.ShowIcon = false;
			this.DoubleClick += new System.EventHandler(this.DialogAbout_DoubleClick);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label programName;
		private System.Windows.Forms.Label programVersion;
		private System.Windows.Forms.Label programCopyright;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Button btnOkay;
		private System.Windows.Forms.Label programLicense;
	}
}
