/*
 * Lets the user drag the XtraForm in Form by pressing the left button on any control given to
 * AddControls. MouseDown stores the cursor-to-form offset for that control and sets a single
 * shared flag, MouseMove moves the form to cursor plus offset while the flag is set, and MouseUp
 * clears it. No list of controls is kept, so a control cannot be unregistered.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.Framework.CommonPart
{
	public class SkSearcherMseMveController : Component
	{
		public SkSearcherMseMveController()
		{
			this.InitializeComponent();
		}

		public SkSearcherMseMveController(IContainer container)
		{
			container.Add(this);
			this.InitializeComponent();
		}

		/// <summary>
		/// Each call adds a further set of handlers, so passing the same control twice makes it
		/// handle each mouse event twice.
		/// </summary>
		public void AddControls(Control[] controls)
		{
			foreach (Control control in controls)
			{
				this.InitControlEvent(control);
			}
		}

		private void InitControlEvent(Control control)
		{
			control.MouseDown += delegate(object obj, MouseEventArgs args)
			{
				if (args.Button == MouseButtons.Left)
				{
					Point mousePosition = Control.MousePosition;
					if (this.dictMouseDowmPoint.ContainsKey(obj))
					{
						// Example: form at (200, 100), press at (210, 105) stores (-10, -5), and a
						// cursor at (300, 150) then puts the form at (290, 145).
						this.dictMouseDowmPoint[obj] = new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y));
					}
					else
					{
						this.dictMouseDowmPoint.Add(obj, new Point(-(mousePosition.X - this.Form.Location.X), -(mousePosition.Y - this.Form.Location.Y)));
					}
					this.mseLeftDown = true;
				}
			};
			control.MouseUp += delegate(object obj, MouseEventArgs args)
			{
				// Any mouse-up clears the flag; unlike the press, it is not limited to the left
				// button.
				this.mseLeftDown = false;
			};
			control.MouseMove += delegate(object obj, MouseEventArgs args)
			{
				if (this.mseLeftDown)
				{
					Point mousePosition = Control.MousePosition;
					mousePosition.Offset(this.dictMouseDowmPoint[obj].X, this.dictMouseDowmPoint[obj].Y);
					this.Form.Location = mousePosition;
				}
			};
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

		public XtraForm Form { get; set; }

		private Dictionary<object, Point> dictMouseDowmPoint = new Dictionary<object, Point>();

		private bool mseLeftDown = false;

		private IContainer components = null;
	}
}
