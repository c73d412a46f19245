/*
 * Dark, borderless, details-view list with full-row selection. Owner drawing is on, but each draw
 * handler sets DrawDefault, so the system still draws headers, items and subitems.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ControllerStatus {
	public class BlackListView : ListView{
		private IContainer components;
		public BlackListView() {
			InitializeComponent();
		}
		private void BlackListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) {
			// With OwnerDraw on, a handler that left DrawDefault false and drew nothing would
			// leave this part blank.
			e.DrawDefault = true;
		}
		private void BlackListView_DrawItem(object sender, DrawListViewItemEventArgs e) {
			e.DrawDefault = true;
		}
		private void BlackListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e) {
			e.DrawDefault = true;
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.SuspendLayout();
			//
			// BlackListView
			//
			this.BackColor = System.Drawing.Color.FromArgb(53, 56, 62);
			this.BorderStyle = BorderStyle.None;
			this.ForeColor = System.Drawing.Color.White;
			this.FullRowSelect = true;
			this.OwnerDraw = true;
			this.View = View.Details;
			this.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(BlackListView_DrawColumnHeader);
			this.DrawItem += new DrawListViewItemEventHandler(BlackListView_DrawItem);
			this.DrawSubItem += new DrawListViewSubItemEventHandler(BlackListView_DrawSubItem);
			this.ResumeLayout(false);

		}

	}
}
