/*
 * Shows a futures child order's algorithm setting in a property grid above OK and Cancel buttons,
 * so the user can edit it in a modal dialog. The grid writes each committed edit straight into the
 * passed object, which myBtrSetting also holds, whichever button closes the dialog.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System.Drawing;
using System.Windows.Forms;

namespace SynoRia.Basket
{
    /// <summary>
    /// 期货子单的算法参数(BTRCTPStrategySetting)设置: 参数逐项编辑, "确定"后myBtrSetting为编辑后的参数
    /// </summary>
    public class BTRStrategySettingForm : XtraForm
    {
        public BTRCTPStrategySetting myBtrSetting { get; private set; }
        private PropertyGrid pgSetting;
        private SimpleButton sbtnOk;
        private SimpleButton sbtnCancel;

        public BTRStrategySettingForm(BTRCTPStrategySetting setting)
        {
            myBtrSetting = setting;
            pgSetting = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = setting };
            // Each button's DialogResult closes the modal dialog and becomes the ShowDialog return
            // value.
            sbtnOk = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 90 };
            sbtnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 90 };
            var pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            pnlButtons.Controls.Add(sbtnOk);
            pnlButtons.Controls.Add(sbtnCancel);
            // The Fill grid is added before the bottom panel so it is laid out last and takes only
            // the space left above the buttons.
            this.Controls.Add(pgSetting);
            this.Controls.Add(pnlButtons);
            this.ClientSize = new Size(420, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "算法参数设置";
        }

        public void InitFromCaption(string caption)
        {
            // The caption is appended after the fixed title, separated by one space.
            this.Text = "算法参数设置 " + caption;
        }
    }
}
