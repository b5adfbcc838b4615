/*
 * Makes a small clickable label control: ButtonText reads and writes the text of the label, which
 * fills the whole control, and ButtonChecked switches the background between the app grid color
 * and transparent. Because the label covers the control, its clicks are raised again as the
 * control's own MouseClick so that handlers attached to the control still fire.
 */
namespace Jallazo.Market.controls
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Jallazo.Common;

    public partial class FMV_ProductButton : XtraUserControl
    {
        public string ButtonText
        {
            get
            {
                return this.lblText.Text;
            }
            set
            {
                this.lblText.Text = value;
            }
        }

        public bool ButtonChecked
        {
            get
            {
                return this._buttonChecked;
            }
            set
            {
                this._buttonChecked = value;
                if (value)
                {
                    this.BackColor = AppConstantString.AppGridBackColor;
                }
                else
                {
                    this.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        private bool _buttonChecked = false;

        # region 产品id
        /// <summary>
        /// Starts at -1, and nothing in this class assigns it, so callers set it.
        /// </summary>
        public int ButtonProductId = -1;
        # endregion

        public FMV_ProductButton()
        {
            this.InitializeComponent();
            this.lblText.MouseClick += this.LblText_MouseClick;
        }

        private void LblText_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }
    }
}
