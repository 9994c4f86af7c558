using System;
using Xunit;

namespace soc.Tests {
	/// <summary>
	/// The About dialog; needs a display (xvfb-run).
	/// </summary>
	public class DialogAboutTests {
		[Fact]
		public void ShowsProgramFacts() {
			using (DialogAbout dialog = new DialogAbout()) {
				Assert.Equal("About soc", dialog.Text);
				Assert.Equal("JavaScript Compressor", dialog.Controls["programName"].Text);
				Assert.Equal("Version 1.0", dialog.Controls["programVersion"].Text);
				Assert.Equal("Copyright © " + DateTime.Now.Year + " Vendor", dialog.Controls["programCopyright"].Text);
				Assert.Equal("License: Freeware", dialog.Controls["programLicense"].Text);
				Assert.Equal("http://www.vendor.example/products/soc", dialog.Controls["linkLabel1"].Text);
				Assert.NotNull(((System.Windows.Forms.PictureBox)dialog.Controls["pictureBox1"]).Image);
			}
		}
	}
}
