/*
 * Checks that the dark buttons switch picture and text colour as the mouse and focus come and go,
 * and that the list view's draw handlers leave headers, rows and cells to default drawing. Raise
 * calls the protected handlers by reflection, and AssertPicture compares pictures by their
 * top-left pixel only.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ControllerStatus.Properties;
using Xunit;

namespace ControllerStatus.Tests {
	/// <summary>
	/// Drives each control through its own protected On... methods, as Windows Forms does, and tells
	/// the pictures apart by a pixel of each placeholder.
	/// </summary>
	public class ControlTests {
		/// <summary>
		/// Text colour expected whenever the mouse is not over a button.
		/// </summary>
		private static readonly Color grey = Color.FromArgb(162, 170, 185);
		private static void Raise(Control control, string method, EventArgs e) {
			// NonPublic finds the protected On... methods on the runtime type, including ones
			// inherited from Control.
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}
		private static void AssertPicture(Bitmap expected, Image actual) {
			if(expected == null)
				Assert.Null(actual);
			else
				Assert.Equal(expected.GetPixel(0, 0), ((Bitmap)actual).GetPixel(0, 0));
		}
		private static void AssertLook(BlackButton button, Bitmap picture, Color text) {
			AssertPicture(picture, button.BackgroundImage);
			Assert.Equal(text, button.ForeColor);
		}
		/// <summary>
		/// Trace: plain at start; hover gives the hover picture and white text; focus keeps it;
		/// leaving with focus shows btnOK in grey; losing focus clears the picture, so hover
		/// outranks focus.
		/// </summary>
		[Fact]
		public void ButtonLookFollowsHoverThenFocus() {
			using(BlackButton button = new BlackButton()) {
				AssertLook(button, null, grey);
				Raise(button, "OnMouseEnter", EventArgs.Empty);
				AssertLook(button, Resources.btnOK_hover, Color.White);
				Raise(button, "OnEnter", EventArgs.Empty);
				AssertLook(button, Resources.btnOK_hover, Color.White);
				Raise(button, "OnMouseLeave", EventArgs.Empty);
				AssertLook(button, Resources.btnOK, grey);
				Raise(button, "OnLeave", EventArgs.Empty);
				AssertLook(button, null, grey);
			}
		}
		[Fact]
		public void XButtonSwapsToHoverPictureWhileMouseIsOver() {
			using(BlackXButton close = new BlackXButton()) {
				AssertPicture(Resources.btnClose, close.Image);
				Raise(close, "OnMouseEnter", EventArgs.Empty);
				AssertPicture(Resources.btnClose_hover, close.Image);
				Raise(close, "OnMouseLeave", EventArgs.Empty);
				AssertPicture(Resources.btnClose, close.Image);
			}
		}
		[Fact]
		public void ListViewPaintsHeadersRowsAndCellsTheDefaultWay() {
			using(BlackListView list = new BlackListView())
			using(Bitmap bitmap = new Bitmap(100, 20))
			using(Graphics graphics = Graphics.FromImage(bitmap)) {
				ColumnHeader header = list.Columns.Add("Controller");
				ListViewItem item = list.Items.Add("Player 1");
				Rectangle bounds = new Rectangle(0, 0, 100, 20);
				// Hand-built arguments with default states let the handlers run against a bitmap
				// without showing the list.
				DrawListViewColumnHeaderEventArgs headerArgs = new DrawListViewColumnHeaderEventArgs(graphics, bounds, 0, header, ListViewItemStates.Default, list.ForeColor, list.BackColor, list.Font);
				DrawListViewItemEventArgs rowArgs = new DrawListViewItemEventArgs(graphics, item, bounds, 0, ListViewItemStates.Default);
				DrawListViewSubItemEventArgs cellArgs = new DrawListViewSubItemEventArgs(graphics, bounds, item, item.SubItems[0], 0, 0, header, ListViewItemStates.Default);
				Raise(list, "OnDrawColumnHeader", headerArgs);
				Raise(list, "OnDrawItem", rowArgs);
				Raise(list, "OnDrawSubItem", cellArgs);
				// True means the list view draws that part itself.
				Assert.True(headerArgs.DrawDefault);
				Assert.True(rowArgs.DrawDefault);
				Assert.True(cellArgs.DrawDefault);
			}
		}
	}
}
