/*
 * Small 10-by-10 picture box drawn as a close glyph on the dark background. It starts with the
 * normal close image and switches to the hover image on mouse enter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControllerStatus {
	public class BlackXButton : PictureBox {
		private IContainer components;
		public BlackXButton() {
			InitializeComponent();
		}
		private void BlackXButton_MouseEnter(object sender, System.EventArgs e) {
			this.Image = Properties.Resources.btnClose_hover;
		}
		private void BlackXButton_MouseLeave(object sender, System.EventArgs e) {
			// Puts back the image set in InitializeComponent, so leaving restores the idle look.
			this.Image = Properties.Resources.btnClose;
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			//
			// BlackXButton
			//
			this.BackColor = Color.FromArgb(53, 56, 62);
			this.Image = Properties.Resources.btnClose;
			this.Size = new System.Drawing.Size(10, 10);
			this.MouseEnter += new System.EventHandler(BlackXButton_MouseEnter);
			this.MouseLeave += new System.EventHandler(BlackXButton_MouseLeave);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

	}
}
