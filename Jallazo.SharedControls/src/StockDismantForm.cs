/*
 * Splits a single order into child orders and recomputes the split each time 每笔数量 changes. The
 * dialog shows the children in a grid and exposes the latest list in OrderSrc. The two public
 * constructors take a security record of either kind and pass its code and name to the private
 * one. The private constructor builds the title, spin box and grid, then runs Split once so
 * OrderSrc is filled before the dialog is shown. Every child keeps the parent price, ids count
 * from 1, and for a positive volume the child volumes add up to the parent volume.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 拆单：splits one order (price, volume) into orders of at most 每笔数量 each, in whole lots of 100
    /// (the remainder goes in the last); 确定 ends with Yes and leaves the list in OrderSrc.
    /// </summary>
    public class StockDismantForm : XtraForm
    {
        /// <summary>
        /// The split size is rounded down to a multiple of this, and the spin box steps by it.
        /// </summary>
        private const int LotSize = 100;
        private readonly double price;
        private readonly int volume;

        private SpinEdit seSplitVolume;
        private GridControl gridControl;
        private GridView gridView;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public List<APPStockDismantOrderData> OrderSrc { get; private set; }

        public StockDismantForm(double price, int volume, TTORATstpDirectionType directionType, AppInstrumentData instrument)
            : this(price, volume, directionType, instrument.SecurityId + " " + instrument.SecurityName)
        {
        }

        public StockDismantForm(double price, int volume, TTORATstpDirectionType directionType, AppCreditSecurityData instrument)
            : this(price, volume, directionType, instrument.SecurityID + " " + instrument.SecurityName)
        {
        }

        private StockDismantForm(double price, int volume, TTORATstpDirectionType directionType, string security)
        {
            this.price = price;
            this.volume = volume;
            this.Text = "拆单 " + security + " " + directionType.GetEnumFieldDescription() + " " + volume + "@" + price;

            var lbl = new LabelControl { Text = "每笔数量", Location = new Point(20, 18), AutoSize = true };
            this.seSplitVolume = new SpinEdit { Location = new Point(90, 15), Width = 100 };
            this.seSplitVolume.Properties.MinValue = LotSize;
            // The upper limit is the order volume but never below one lot, so an order under 100
            // still gets a valid range.
            this.seSplitVolume.Properties.MaxValue = Math.Max(LotSize, volume);
            this.seSplitVolume.Properties.Increment = LotSize;
            // Starting at the full volume gives a single child order until the user lowers the
            // value.
            this.seSplitVolume.Value = Math.Max(LotSize, volume);
            this.gridControl = new GridControl { Location = new Point(20, 50), Size = new Size(300, 200) };
            this.gridView = new GridView();
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.btnOK = new SimpleButton { Text = "确定", Location = new Point(130, 265), DialogResult = DialogResult.Yes };
            this.btnCancel = new SimpleButton { Text = "取消", Location = new Point(225, 265), DialogResult = DialogResult.Cancel };
            this.btnOK.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.Controls.AddRange(new Control[] { lbl, this.seSplitVolume, this.gridControl, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 305);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            this.seSplitVolume.EditValueChanged += (s, e) => Split();
            // Runs once here so that OrderSrc and the grid are filled even if the value never
            // changes.
            Split();
        }

        private void Split()
        {
            // The cast truncates and the integer division rounds down to whole lots; for example,
            // 250 becomes 200.
            int each = (int)this.seSplitVolume.Value / LotSize * LotSize;
            var orders = new List<APPStockDismantOrderData>();
            // For example, volume 1050 with each at 300 gives 300, 300, 300 and 150, with ids 1 to
            // 4. The each > 0 test stops the loop from running forever when the split is under one
            // lot.
            for (int left = this.volume, id = 1; left > 0 && each > 0; left -= each, id++)
            {
                orders.Add(new APPStockDismantOrderData { Id = id, OrderPrice = this.price, OrderVolume = Math.Min(each, left) });
            }
            // A new list is built each time, so OrderSrc always holds the latest split.
            this.OrderSrc = orders;
            this.gridControl.DataSource = orders;
            this.gridView.RefreshData();
        }
    }
}
