/*
 * Adds a basket-name box to the CSV edit dialog. The overridden save handler rejects a blank name,
 * stores the name trimmed in Nname and then runs the base save. isStock only changes the title.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.GBasket
{
    /// <summary>
    /// V1算法的篮子(CSV)管理: 同GOptionManageForm，另可给篮子命名(Nname随回复带回请求方)；isStock区分股票与期权篮子
    /// </summary>
    public class GOptionManageNewForm : GOptionManageForm
    {
        private readonly bool isStock;
        private LabelControl lblName;
        private TextEdit teName;

        /// <summary>
        /// 对话框中填写的篮子名称(默认为请求的csvName)
        /// </summary>
        public string Nname { get; private set; }

        public GOptionManageNewForm(string pFileName, string pCsvName, Guid guid, string pSuanFaType, bool pIsStock)
            : base(pFileName, pCsvName, guid, pSuanFaType)
        {
            isStock = pIsStock;
            Nname = pCsvName;
            // The base constructor has already set a title, so this line overwrites it.
            this.Text = string.Format("{0}篮子管理({1})", isStock ? "股票" : "期权", suanFaType);

            lblName = new LabelControl() { Text = "篮子名称", Location = new Point(12, 42), Size = new Size(60, 20) };
            teName = new TextEdit() { Location = new Point(80, 40), Size = new Size(240, 22), Text = pCsvName };
            this.Controls.Add(lblName);
            this.Controls.Add(teName);
        }

        protected override void SbtnSave_Click(object sender, EventArgs e)
        {
            // A blank name stops here, before the file is written, so TargetGuidID stays empty.
            if (string.IsNullOrWhiteSpace(teName.Text))
            {
                MessageBox.Show("请输入篮子名称");
                return;
            }
            // Nname is set before the base save, so it keeps the new name even if writing the file
            // then fails.
            Nname = teName.Text.Trim();
            base.SbtnSave_Click(sender, e);
        }
    }
}
