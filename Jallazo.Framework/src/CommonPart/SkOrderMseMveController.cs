/*
 * Lets the user drag and resize the XtraForm in Form by pressing on registered controls. Each Add
 * method attaches MouseDown, MouseUp and MouseMove handlers. MouseDown records the offset from the
 * cursor to the form's top-left corner per sender, and MouseMove adds that offset back to the
 * cursor, so the form keeps its place under the grab point. Toolbar controls move the form or
 * resize its top edge, body controls resize its left, right or bottom edge, and move controls only
 * drag. Remove and Clear leave the handlers attached, but each press and move first checks the
 * Controls list, so unregistered controls stop acting. The press flags are shared by all
 * registered controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.Framework.CommonPart
{
	public class SkOrderMseMveController : Component
	{
		public SkOrderMseMveController()
		{
			this.InitializeComponent();
		}

		public SkOrderMseMveController(IContainer container)
		{
			container.Add(this);
			this.InitializeComponent();
		}

		/// <summary>
		/// A press with Y from 6 up to Height - 1 starts a move; a press in the top five pixels
		/// starts a resize of the form's top edge.
		/// </summary>
		public void AddToolbarMonitor(Control control)
		{
			this.Controls.Add(control);
			control.MouseDown += delegate(object obj, MouseEventArgs args)
			{
				if (args.Button == MouseButtons.Left && this.Controls.Contains(control))
				{
					Point mousePosition = Control.MousePosition;
					if (this.dictMouseDowmPoint.ContainsKey(obj))
					{
						// Example: form at (100, 50), cursor at (130, 60) stores (-30, -10); a
						// later cursor at (200, 90) then puts the form at (170, 80).
						this.dictMouseDowmPoint[obj] = new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y));
					}
					else
					{
						this.dictMouseDowmPoint.Add(obj, new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y)));
					}
					if (args.Y > 5 && args.Y < control.Height)
					{
						this.mseMveLeftDown = true;
						return;
					}
					this.mseRezLeftDown = true;
				}
			};
			control.MouseUp += delegate(object obj, MouseEventArgs args)
			{
				this.dictMouseDowmPoint.Remove(obj);
				if (this.mseMveLeftDown)
				{
					this.mseMveLeftDown = false;
				}
				if (this.mseRezLeftDown)
				{
					this.mseRezLeftDown = false;
				}
			};
			control.MouseMove += delegate(object obj, MouseEventArgs args)
			{
				if (!this.Controls.Contains(control))
				{
					return;
				}
				if (this.mseMveLeftDown)
				{
					Point mousePosition = Control.MousePosition;
					mousePosition.Offset(this.dictMouseDowmPoint[obj].X, this.dictMouseDowmPoint[obj].Y);
					this.Form.Location = mousePosition;
					return;
				}
				if (this.mseRezLeftDown)
				{
					Point mousePosition2 = Control.MousePosition;
					mousePosition2.Offset(this.dictMouseDowmPoint[obj].X, this.dictMouseDowmPoint[obj].Y);
					// The top edge follows the grab point while the bottom stays put: top 50,
					// height 300, offset Y -2 and cursor Y 40 give a new top of 38 and a height of
					// 300 + 12 = 312, so the bottom is still at 350.
					int height = -(mousePosition2.Y - this.Form.Location.Y);
					this.Form.Location = new Point(this.Form.Location.X, mousePosition2.Y);
					this.Form.Height = this.Form.Height + height;
					return;
				}
				// With no press active, only the top band Y 1 to 5 shows the vertical resize
				// cursor.
				if (args.Y > 0 && args.Y <= 5)
				{
					control.Cursor = Cursors.SizeNS;
					return;
				}
				control.Cursor = Cursors.Arrow;
			};
		}

		/// <summary>
		/// Left band is X 1 to 5, right band X Width - 5 to Width - 1, bottom band Y Height - 5 to
		/// Height - 1, tested in that order, so a bottom corner resizes horizontally. Presses
		/// outside the bands start nothing.
		/// </summary>
		public void AddBodyMonitor(Control control)
		{
			this.Controls.Add(control);
			control.MouseDown += delegate(object obj, MouseEventArgs args)
			{
				if (args.Button == MouseButtons.Left && this.Controls.Contains(control))
				{
					Point mousePosition = Control.MousePosition;
					if (this.dictMouseDowmPoint.ContainsKey(obj))
					{
						this.dictMouseDowmPoint[obj] = new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y));
					}
					else
					{
						this.dictMouseDowmPoint.Add(obj, new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y)));
					}
					if (args.X > 0 && args.X <= 5)
					{
						this.bdyMseRszLeftDown = true;
						this.bdyMseMveDirection = MouseMoveDirection.Left;
						return;
					}
					if (args.X >= control.Width - 5 && args.X < control.Width)
					{
						this.bdyMseRszLeftDown = true;
						this.bdyMseMveDirection = MouseMoveDirection.Right;
						return;
					}
					if (args.Y >= control.Height - 5 && args.Y < control.Height)
					{
						this.bdyMseRszLeftDown = true;
						this.bdyMseMveDirection = MouseMoveDirection.Down;
					}
				}
			};
			control.MouseUp += delegate(object obj, MouseEventArgs args)
			{
				// The stored offset stays until the next press overwrites it or Remove or Clear
				// drops it.
				if (this.bdyMseRszLeftDown)
				{
					this.bdyMseRszLeftDown = false;
				}
			};
			control.MouseMove += delegate(object obj, MouseEventArgs args)
			{
				if (!this.Controls.Contains(control))
				{
					return;
				}
				if (this.bdyMseRszLeftDown)
				{
					if (this.bdyMseMveDirection == MouseMoveDirection.Left)
					{
						Point mousePosition = Control.MousePosition;
						// The left edge snaps to the cursor and the right edge stays fixed: X 100,
						// width 400, cursor X 90 give X 90 and width 410.
						int width = -(mousePosition.X - this.Form.Location.X);
						this.Form.Location = new Point(mousePosition.X, this.Form.Location.Y);
						this.Form.Width = this.Form.Width + width;
						return;
					}
					if (this.bdyMseMveDirection == MouseMoveDirection.Right)
					{
						// Right and bottom resizes set the size so the far edge sits at the
						// cursor; the stored offset is not used.
						this.Form.Width = Control.MousePosition.X - this.Form.Location.X;
						return;
					}
					if (this.bdyMseMveDirection == MouseMoveDirection.Down)
					{
						this.Form.Height = Control.MousePosition.Y - this.Form.Location.Y;
						return;
					}
				}
				else
				{
					if (args.X > 0 && args.X <= 5)
					{
						control.Cursor = Cursors.SizeWE;
						return;
					}
					if (args.X >= control.Width - 5 && args.X < control.Width)
					{
						control.Cursor = Cursors.SizeWE;
						return;
					}
					if (args.Y >= control.Height - 5 && args.Y < control.Height)
					{
						control.Cursor = Cursors.SizeNS;
						return;
					}
					control.Cursor = Cursors.Arrow;
				}
			};
		}

		/// <summary>
		/// Presses anywhere on the control start a drag; there are no resize bands.
		/// </summary>
		public void AddMoveMonitor(Control control)
		{
			this.Controls.Add(control);
			control.MouseDown += delegate(object obj, MouseEventArgs args)
			{
				if (args.Button == MouseButtons.Left && this.Controls.Contains(control))
				{
					Point mousePosition = Control.MousePosition;
					if (this.dictMouseDowmPoint.ContainsKey(obj))
					{
						this.dictMouseDowmPoint[obj] = new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y));
					}
					else
					{
						this.dictMouseDowmPoint.Add(obj, new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y)));
					}
					this.lblMseMveLeftDown = true;
				}
			};
			control.MouseUp += delegate(object obj, MouseEventArgs args)
			{
				if (this.lblMseMveLeftDown)
				{
					this.lblMseMveLeftDown = false;
				}
			};
			control.MouseMove += delegate(object obj, MouseEventArgs args)
			{
				if (!this.Controls.Contains(control))
				{
					return;
				}
				if (this.lblMseMveLeftDown)
				{
					Point mousePosition = Control.MousePosition;
					mousePosition.Offset(this.dictMouseDowmPoint[obj].X, this.dictMouseDowmPoint[obj].Y);
					this.Form.Location = mousePosition;
				}
			};
		}

		public bool Remove(Control control)
		{
			// List.Remove returns false when the control was never registered.
			this.dictMouseDowmPoint.Remove(control);
			return this.Controls.Remove(control);
		}

		public void Clear()
		{
			this.dictMouseDowmPoint.Clear();
			this.Controls.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}

		/// <summary>
		/// Must be set before the first press, since every handler reads its Location.
		/// </summary>
		public XtraForm Form { get; set; }

		private List<Control> Controls { get; set; } = new List<Control>();

		/// <summary>
		/// Keyed by the sender, so each control keeps its own grab offset.
		/// </summary>
		private Dictionary<object, Point> dictMouseDowmPoint = new Dictionary<object, Point>();

		private bool lblMseMveLeftDown = false;

		private bool mseMveLeftDown = false;

		private bool mseRezLeftDown = false;

		private bool bdyMseRszLeftDown = false;

		/// <summary>
		/// Read only while bdyMseRszLeftDown is true.
		/// </summary>
		private MouseMoveDirection bdyMseMveDirection;

		private IContainer components = null;
	}
}
