/*
 * Lists the saved member-info column settings as checkboxes labelled by caption. On OK, each box's
 * state is written back to its setting, the settings are saved to disk, and the dialog closes with
 * OK.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 成分股信息列设置: 勾选显示的列(按标题), 确定后存盘并返回 OK
    /// </summary>
    public class ETFMemberInfoSetForm : XtraForm
    {
        private readonly CheckedListBox clbColumns = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public ETFMemberInfoSetForm()
        {
            var infos = PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig.ETFMemberInfoVisibilities;
            // Items are added in list order, so item index i matches infos[i] when OK is clicked.
            infos.ForEach(x => clbColumns.Items.Add(x.Caption, x.Visible));

            var btnOk = new SimpleButton { Text = "确定", Dock = DockStyle.Bottom, Height = 28 };
            btnOk.Click += (s, e) =>
            {
                for (int i = 0; i < clbColumns.Items.Count; i++)
                    infos[i].Visible = clbColumns.GetItemChecked(i);
                PrivateSettingConfigManager.SaveCfgToDrive();
                this.DialogResult = DialogResult.OK;
            };
            // The Fill list is added before the Bottom button, so the button docks first and the
            // list takes the remaining space.
            this.Controls.Add(clbColumns);
            this.Controls.Add(btnOk);
            this.ClientSize = new Size(220, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "成分股信息";
        }
    }
}
