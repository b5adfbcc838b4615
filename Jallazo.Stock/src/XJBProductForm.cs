/*
 * Builds a read-only two-column table of product facts from a fixed array of caption and value
 * pairs; the maximum annualised rate is passed in separately rather than read from the product.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    /// <summary>
    /// 鑫金宝产品详情页(现金管理的产品页签): 产品概况与最高七日年化
    /// </summary>
    public class XJBProductForm : XtraUserControl
    {
        public XJBProductForm(XJBProductDetail product, double maxIncomerate)
        {
            // Fields of d are shown as they are; numeric ones go through their default ToString.
            var d = product.data;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            // The caption column is a fixed 110 px wide, and the value column takes all remaining
            // width.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // The rate keeps up to four decimals and drops trailing zeros: 2.5 shows as 2.5, and
            // 2.34567 shows as 2.3457.
            string[,] rows =
            {
                { "基金代码", d.fundCode }, { "基金简称", d.name }, { "基金全称", d.fullName },
                { "最高年化(%)", maxIncomerate.ToString("0.####") }, { "单位净值", d.navUnit.ToString() },
                { "基金净资产", d.prtNetAsset.ToString() }, { "基金类型", d.type }, { "投资类型", d.investType },
                { "基金经理", d.fundManager }, { "托管银行", d.custOdianBank }, { "成立日期", d.setDate },
                { "投资范围", d.investScope }, { "投资目标", d.investObject },
            };
            // Array row i becomes table row i, with the caption in column 0 and the value in
            // column 1.
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                table.Controls.Add(new Label { Text = rows[i, 0], AutoSize = true }, 0, i);
                // A maximum width of 600 with height 0 (no height limit) makes long values, such
                // as the investment scope, wrap instead of widening the table.
                table.Controls.Add(new Label { Text = rows[i, 1], AutoSize = true, MaximumSize = new System.Drawing.Size(600, 0) }, 1, i);
            }
            this.Controls.Add(table);
        }
    }
}
