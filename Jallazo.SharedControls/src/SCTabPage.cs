/*
 * A page control carrying the caption that SCTabControl uses as its unique key.
 */
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
	public class SCTabPage : System.Windows.Forms.UserControl
	{
		public string SCCaption { get; set; } = "SCTabPage";

		public SCTabPage(string pgCaption)
		{
			this.SCCaption = pgCaption;
		}

		public void AddCtrl(UserControl control, DockStyle style)
		{
			this.Controls.Add(control);
			control.Dock = style;
		}
	}
}
