/*
 * Draws one tab header: a caption label and an optional close label, each raising an event with
 * the header itself as sender so SCTabControl can find its position or caption. Colours are read
 * from the owning SCTabControl, so the owner must be set before InitComp runs. SelectedChanged
 * switches the background between the owner's selected colour and transparent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace Jallazo.SharedControls
{
	public class SCTabPageHeader : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The owner closes a page by this text, so it has to match the page's SCCaption.
		/// </summary>
		public string SCTabPageHeaderCaption
		{
			get { return headerText.Text; }
			set { headerText.Text = value; }
		}

		public event EventHandler<System.Windows.Forms.MouseEventArgs> OnHeaderMouseClicked;
		public event EventHandler<System.Windows.Forms.MouseEventArgs> OnCloseBtnMouseClicked;

		private Label headerText = new Label();
		private Label headerCloseBtn = new Label();
		private bool showHeaderCloseBtn = false;


		private SCTabControl parentControl = null;

		public SCTabPageHeader(string pgCaption, bool showCloseBtn, SCTabControl parent)
		{
			this.SCTabPageHeaderCaption = pgCaption;
			this.showHeaderCloseBtn = showCloseBtn;
			this.parentControl = parent;

			InitComp();

		}

		private void InitComp()
		{
			this.SuspendLayout();
			this.BorderStyle = BorderStyle.FixedSingle;

			this.headerText.ForeColor = parentControl.HeaderForeColor;
			this.headerText.Location = new Point(0, 0);
			this.headerText.AutoSize = false;
			this.headerText.Margin = new Padding(0);
			this.headerText.BackColor = Color.Transparent;
			this.headerText.ForeColor = Color.White;
			this.headerText.Size = new Size(100, 24);
			this.headerText.TextAlign = ContentAlignment.MiddleCenter;
			this.headerText.Cursor = Cursors.Hand;

			this.headerText.MouseClick += HeaderText_MouseClick;

			// Placed right of the 100-pixel caption; together they fill the 124-pixel header width
			// the owner assigns.
			this.headerCloseBtn.Location = new Point(100, 0);
			this.headerCloseBtn.AutoSize = false;
			this.headerCloseBtn.Margin = new Padding(0);
			this.headerCloseBtn.BackColor = Color.Transparent;
			this.headerCloseBtn.ForeColor = parentControl.HeaderForeColor;
			this.headerCloseBtn.Size = new Size(24, 24);
			this.headerCloseBtn.TextAlign = ContentAlignment.MiddleCenter;
			this.headerCloseBtn.Text = "X";
			this.headerCloseBtn.Visible = showHeaderCloseBtn;
			this.headerCloseBtn.Cursor = Cursors.Hand;

			this.headerCloseBtn.MouseClick += HeaderCloseBtn_MouseClick;


			this.Controls.Add(headerText);
			// Without the close label the caption docks to fill the whole header.
			if (showHeaderCloseBtn)
			{
				this.Controls.Add(headerCloseBtn);
			}
			else
			{
				headerText.Dock = DockStyle.Fill;
			}

			this.ResumeLayout();
		}

		private void HeaderCloseBtn_MouseClick(object sender, MouseEventArgs e)
		{
			// The sender is the header, not the label, because the owner casts sender to
			// SCTabPageHeader.
			OnCloseBtnMouseClicked?.Invoke(this, e);
		}

		private void HeaderText_MouseClick(object sender, MouseEventArgs e)
		{
			OnHeaderMouseClicked?.Invoke(this, e);
		}


		public void SelectedChanged(bool bSelected)
		{
			if (bSelected)
			{
				headerText.BackColor = parentControl.HeaderBackColorSelected;
				// The close label is recoloured too, even when it is hidden.
				headerCloseBtn.BackColor = parentControl.HeaderBackColorSelected;
			}
			else
			{
				headerText.BackColor = Color.Transparent;
				headerCloseBtn.BackColor = Color.Transparent;

			}
		}

	}
}
