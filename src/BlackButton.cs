/*
 * Flat, borderless button whose background image and text color track two flags, hovered and
 * focused. Mouse enter/leave and focus enter/leave handlers each set one flag and call SetState.
 * The constructor calls SetState once after wiring the handlers, so the first look matches the
 * flags.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControllerStatus {
	public class BlackButton : Button {
		private Color textColor = Color.FromArgb(162, 170, 185);
		private bool hovered;
		private bool focused;
		private IContainer components;
		public BlackButton() {
			InitializeComponent();
			SetState();
		}
		/// <summary>
		/// Returning false hides the dotted focus rectangle Windows Forms draws on focused
		/// controls, so focus shows only through the background image.
		/// </summary>
		protected override bool ShowFocusCues {
			get {
				return false;
			}
		}
		private void BlackButton_MouseEnter(object sender, System.EventArgs e) {
			hovered = true;
			SetState();
		}
		private void BlackButton_MouseLeave(object sender, System.EventArgs e) {
			hovered = false;
			SetState();
		}
		private void BlackButton_Enter(object sender, System.EventArgs e) {
			focused = true;
			SetState();
		}
		private void BlackButton_Leave(object sender, System.EventArgs e) {
			focused = false;
			SetState();
		}
		private void SetState() {
			// Hover wins over focus. Hovered gives the hover image and white text, focused alone
			// gives the plain image with the grey textColor, and neither clears the image.
			this.BackgroundImage = hovered ? Properties.Resources.btnOK_hover : focused ? Properties.Resources.btnOK : null;
			this.ForeColor = hovered ? Color.White : textColor;
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.SuspendLayout();
			//
			// BlackButton
			//
			this.BackColor = Color.Transparent;
			this.BackgroundImageLayout = ImageLayout.None;
			this.FlatAppearance.BorderSize = 0;
			this.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.FlatStyle = FlatStyle.Flat;
			this.ForeColor = textColor;
			this.Size = new System.Drawing.Size(115, 40);
			this.UseVisualStyleBackColor = false;
			this.Enter += new System.EventHandler(BlackButton_Enter);
			this.Leave += new System.EventHandler(BlackButton_Leave);
			this.MouseEnter += new System.EventHandler(BlackButton_MouseEnter);
			this.MouseLeave += new System.EventHandler(BlackButton_MouseLeave);
			this.ResumeLayout(false);

		}

	}
}
