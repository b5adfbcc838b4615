/*
 * Shows a clickable 193x30 button that lays out an action caption and a price side by side, split
 * by a one-pixel separator. Clicks on the root group or on any of the three labels are raised
 * again as this control's own Click. Every update method hands its change to the UI thread through
 * BeginInvoke, so callers on other threads can use them once the window handle exists.
 * monitorOrderPrice follows what the price label shows: 0 at start, the last value from
 * UpdatePrice, or -1 once UpdateTopText puts free text there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Jallazo.Framework.CommonPart
{
	public class SkOrderButton : XtraUserControl
	{
		public double monitorOrderPrice { get; set; }

		public SkOrderButton()
		{
			this.InitializeComponent();
			this.monitorOrderPrice = 0.0;
			// Without this forwarding, a click landing on a label would reach only that label, and
			// subscribers to this control's Click would miss it.
			this.Root.Click += this.onCtrlClick;
			this.lblAction.Click += this.onCtrlClick;
			this.lblPrice.Click += this.onCtrlClick;
			this.lblSeperator.Click += this.onCtrlClick;
		}

		/// <summary>
		/// Only false changes the layout: it hides the separator and price and centres lblAction,
		/// e.g. width 193 and label width 92 give X = 96 - 46 = 50 with integer division; true just
		/// stores the flag.
		/// </summary>
		public void HidePriceLabel(bool pIfShowPriceLabel)
		{
			this.mShowPriceLabel = pIfShowPriceLabel;
			if (!this.mShowPriceLabel)
			{
				base.BeginInvoke(new EventHandler(delegate(object a, EventArgs b)
				{
					this.lblSeperator.Hide();
					this.lblPrice.Hide();
					int y = this.lblAction.Location.Y;
					this.lblAction.Location = new Point(base.Width / 2 - this.lblAction.Width / 2, y);
				}));
			}
		}

		private void onCtrlClick(object sender, EventArgs e)
		{
			// base.OnClick raises Click with this control as sender rather than the inner label or
			// group.
			base.OnClick(e);
		}

		/// <summary>
		/// The colour goes to the root group's background, behind both labels, and is also kept in
		/// baseForeColor.
		/// </summary>
		public void SetBaseForeColor(Color baseColor)
		{
			base.BeginInvoke(new EventHandler(delegate(object a, EventArgs b)
			{
				this.baseForeColor = baseColor;
				this.Root.AppearanceGroup.BackColor = baseColor;
			}));
		}

		public void UpdateCaption(string caption)
		{
			base.BeginInvoke(new EventHandler(delegate(object a, EventArgs b)
			{
				this.lblAction.Text = caption;
			}));
		}

		public void UpdatePrice(double price)
		{
			base.BeginInvoke(new EventHandler(delegate(object a, EventArgs b)
			{
				this.monitorOrderPrice = price;
				// "{0}" prints the double with default formatting, so 1.5 shows as "1.5" rather
				// than the "0.00" style of the initial text.
				this.lblPrice.Text = string.Format("{0}", price);
			}));
		}

		public void UpdateTopText(string text)
		{
			base.BeginInvoke(new EventHandler(delegate(object a, EventArgs b)
			{
				// -1 marks that the label now holds text instead of a price.
				this.monitorOrderPrice = -1.0;
				this.lblPrice.Text = text;
			}));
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
			this.layoutControl1 = new LayoutControl();
			this.lblSeperator = new LabelControl();
			this.lblPrice = new LabelControl();
			this.lblAction = new LabelControl();
			this.Root = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControl1.BeginInit();
			this.layoutControl1.SuspendLayout();
			this.Root.BeginInit();
			this.layoutControlItem1.BeginInit();
			this.layoutControlItem2.BeginInit();
			this.layoutControlItem3.BeginInit();
			base.SuspendLayout();
			this.layoutControl1.Controls.Add(this.lblSeperator);
			this.layoutControl1.Controls.Add(this.lblPrice);
			this.layoutControl1.Controls.Add(this.lblAction);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Margin = new Padding(3, 4, 3, 4);
			this.layoutControl1.MaximumSize = new Size(0, 30);
			this.layoutControl1.MinimumSize = new Size(0, 30);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(282, 0, 812, 500));
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new Size(193, 30);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			this.lblSeperator.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.lblSeperator.Appearance.BorderColor = Color.White;
			this.lblSeperator.Appearance.Options.UseBorderColor = true;
			this.lblSeperator.Appearance.Options.UseTextOptions = true;
			this.lblSeperator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblSeperator.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblSeperator.AutoSizeMode = LabelAutoSizeMode.Horizontal;
			this.lblSeperator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblSeperator.Location = new Point(98, 2);
			this.lblSeperator.Margin = new Padding(3, 5, 3, 5);
			this.lblSeperator.MaximumSize = new Size(1, 25);
			this.lblSeperator.MinimumSize = new Size(1, 25);
			this.lblSeperator.Name = "lblSeperator";
			this.lblSeperator.Size = new Size(1, 25);
			this.lblSeperator.StyleController = this.layoutControl1;
			this.lblSeperator.TabIndex = 6;
			this.lblPrice.Appearance.Font = new Font("宋体", 12f);
			this.lblPrice.Appearance.ForeColor = Color.White;
			this.lblPrice.Appearance.Options.UseFont = true;
			this.lblPrice.Appearance.Options.UseForeColor = true;
			this.lblPrice.Appearance.Options.UseTextOptions = true;
			this.lblPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblPrice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblPrice.AutoSizeMode = LabelAutoSizeMode.Horizontal;
			this.lblPrice.Location = new Point(99, 2);
			this.lblPrice.Margin = new Padding(3, 5, 3, 5);
			this.lblPrice.MaximumSize = new Size(0, 24);
			this.lblPrice.MinimumSize = new Size(0, 24);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new Size(92, 24);
			this.lblPrice.StyleController = this.layoutControl1;
			this.lblPrice.TabIndex = 5;
			this.lblPrice.Text = "0.00";
			this.lblAction.Appearance.Font = new Font("宋体", 12f);
			this.lblAction.Appearance.ForeColor = Color.White;
			this.lblAction.Appearance.Options.UseFont = true;
			this.lblAction.Appearance.Options.UseForeColor = true;
			this.lblAction.Appearance.Options.UseTextOptions = true;
			this.lblAction.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAction.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblAction.AutoSizeMode = LabelAutoSizeMode.Horizontal;
			this.lblAction.Location = new Point(2, 2);
			this.lblAction.Margin = new Padding(3, 5, 3, 5);
			this.lblAction.MaximumSize = new Size(0, 24);
			this.lblAction.MinimumSize = new Size(0, 24);
			this.lblAction.Name = "lblAction";
			this.lblAction.Size = new Size(92, 24);
			this.lblAction.StyleController = this.layoutControl1;
			this.lblAction.TabIndex = 4;
			this.lblAction.Text = "买多";
			this.Root.AppearanceGroup.BackColor = Color.FromArgb(212, 60, 64);
			this.Root.AppearanceGroup.Options.UseBackColor = true;
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlItem1,
				this.layoutControlItem2,
				this.layoutControlItem3
			});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new Size(193, 30);
			this.Root.TextVisible = false;
			this.layoutControlItem1.Control = this.lblAction;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.MaxSize = new Size(0, 30);
			this.layoutControlItem1.MinSize = new Size(16, 30);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(96, 30);
			this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem2.Control = this.lblPrice;
			this.layoutControlItem2.Location = new Point(97, 0);
			this.layoutControlItem2.MaxSize = new Size(0, 30);
			this.layoutControlItem2.MinSize = new Size(20, 30);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(96, 30);
			this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem3.Control = this.lblSeperator;
			this.layoutControlItem3.ControlAlignment = ContentAlignment.MiddleCenter;
			this.layoutControlItem3.Location = new Point(96, 0);
			this.layoutControlItem3.MaxSize = new Size(1, 30);
			this.layoutControlItem3.MinSize = new Size(1, 30);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(1, 30);
			this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem3.TrimClientAreaToControl = false;
			base.Appearance.Font = new Font("宋体", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.layoutControl1);
			base.Margin = new Padding(0);
			this.MaximumSize = new Size(0, 30);
			this.MinimumSize = new Size(0, 30);
			base.Name = "SkOrderButton";
			base.Size = new Size(193, 30);
			this.layoutControl1.EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.Root.EndInit();
			this.layoutControlItem1.EndInit();
			this.layoutControlItem2.EndInit();
			this.layoutControlItem3.EndInit();
			base.ResumeLayout(false);
		}

		private Color baseForeColor;

		private LayoutControl layoutControl1;

		private LayoutControlGroup Root;

		private LabelControl lblAction;

		private LayoutControlItem layoutControlItem1;

		private LabelControl lblPrice;

		private LayoutControlItem layoutControlItem2;

		private LabelControl lblSeperator;

		private LayoutControlItem layoutControlItem3;

		private bool mShowPriceLabel = true;

		private IContainer components = null;
	}
}
