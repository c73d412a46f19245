/*
 * Builds one window holding a dark list with three controller rows, two dark buttons and a dark
 * close button, then runs it until it is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControllerStatus.Example {
	/// <summary>
	/// Opens one form that hosts the three dark controls.
	/// </summary>
	internal static class Program {
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main() {
			Form form = new Form();
			form.Text = "ControllerStatus example";
			form.BackColor = Color.FromArgb(53, 56, 62);
			form.ClientSize = new Size(300, 220);
			BlackListView list = new BlackListView();
			list.Bounds = new Rectangle(10, 25, 280, 120);
			list.Columns.Add("Controller", 140);
			list.Columns.Add("Status", 130);
			// Items.Add returns the new row, so the status becomes its second-column cell.
			list.Items.Add("Player 1").SubItems.Add("Connected");
			list.Items.Add("Player 2").SubItems.Add("Disconnected");
			list.Items.Add("Player 3").SubItems.Add("Connected");
			BlackButton ok = new BlackButton();
			ok.Text = "OK";
			ok.Location = new Point(30, 160);
			BlackButton cancel = new BlackButton();
			cancel.Text = "Cancel";
			cancel.Location = new Point(155, 160);
			BlackXButton close = new BlackXButton();
			close.Location = new Point(280, 8);
			// Closing the form ends Application.Run, which ends the program.
			close.Click += delegate { form.Close(); };
			form.Controls.AddRange(new Control[] { list, ok, cancel, close });
			Application.Run(form);
		}
	}
}
