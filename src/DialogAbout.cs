using System;
using System.Windows.Forms;

namespace soc {
	public partial class DialogAbout : Form {
		public DialogAbout() {
			InitializeComponent();

			Text = string.Format(Properties.Resources.ABOUT, Util.AssemblyTitle);
			linkLabel1.Text = "http://www.vendor.example/products/soc";
			programName.Text = Util.AssemblyDescription;
			programVersion.Text = string.Format(Properties.Resources.VERSION, Util.MajorVersion, Util.MinorVersion);
			// The year comes from the clock each time the dialog opens, so it is never older than
			// the current year.
			programCopyright.Text = string.Format(Properties.Resources.COPYRIGHT, DateTime.Now.Year, Util.AssemblyCompany);
			programLicense.Text = string.Format(Properties.Resources.LICENSE_TYPE, Util.LICENSE_TYPE_VALUE);
		}

		private void DialogAbout_DoubleClick(object sender, EventArgs e) {
		}

		private void pictureBox1_Click(object sender, EventArgs e) {
			// The picture and the link label open the same page, so the label text is the only
			// place the address is kept.
			Util.OpenWebPage(linkLabel1.Text);
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Util.OpenWebPage(linkLabel1.Text);
		}
	}
}
