/*
 * Shows or hides a group of nine asset-detail layout items from a clickable label, keeps the label
 * icon in step with that state, and can save the choice to the Credit user config or reapply the
 * saved choice. It also collects the checked positions that are at limit down from the position
 * grid and asks the user to confirm. On confirmation it opens a modal conditional basket order
 * dialog, which runs locally or on a remote service depending on which credit login is active.
 * Dispose releases the designer component container.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Credit;
using Jallazo.Credit.conditional;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
	public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
	{
		private ConditionalCaseForm conditionalCaseForm = null;

		private IContainer components = null;

		private GridView gridViewPosition;

		private LayoutControlItem layoutControlItem17;

		private LayoutControlItem layoutControlItem44;

		private LayoutControlItem layoutControlItem50;

		private LayoutControlItem layoutControlItem51;

		private LayoutControlItem layoutControlItem52;

		private LayoutControlItem layoutControlItem53;

		private LayoutControlItem layoutControlItem54;

		private LayoutControlItem layoutControlItem55;

		private LayoutControlItem layoutControlItem56;

		private LabelControl lcHideAsset;

		private ImageCollection imgs_topmost;

		private void lcHideAsset_Click(object sender, EventArgs e)
		{
			// layoutControlItem17 is the indicator for the whole group: if it is shown, vsb is
			// true and the call hides all nine items, otherwise it shows them.
			bool vsb = layoutControlItem17.Visibility == LayoutVisibility.Always;
			ChangeAssetDisplay(vsb, true);
		}

		/// <summary>
		/// vsb is the current visibility, not the wanted one: true hides every item and sets icon
		/// 0, false shows them and sets icon 1.
		/// </summary>
		public void ChangeAssetDisplay(bool vsb, bool isSave)
		{
			LayoutControlItem[] array = new LayoutControlItem[9]
			{
				    layoutControlItem17,
					layoutControlItem44,
					layoutControlItem50,
					layoutControlItem51,
					layoutControlItem52,
					layoutControlItem53,
					layoutControlItem54,
					layoutControlItem55,
					layoutControlItem56
				};
			LayoutControlItem[] array2 = array;
			foreach (LayoutControlItem layoutControlItem in array2)
			{
				if (vsb)
				{
					lcHideAsset.ImageOptions.Image = imgs_topmost.Images[0];
					layoutControlItem.Visibility = LayoutVisibility.Never;
				}
				else
				{
					lcHideAsset.ImageOptions.Image = imgs_topmost.Images[1];
					layoutControlItem.Visibility = LayoutVisibility.Always;
				}
			}
			// The saved IsShowAssetDetail is the inverse of vsb, so it records the new state.
			// Restoring from config passes false here and never writes back.
			if (isSave)
			{
				UserCustomConifg userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Credit, Global.LoginedCreditUserIdAll);
				userCustomConifg.IsShowAssetDetail = !vsb;
				UserCustomConifgHelper.Instance.SaveUserCustomConifg(userCustomConifg);
			}
		}

		private void ChangeAssetDisplay()
		{
			UserCustomConifg userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Credit, Global.LoginedCreditUserIdAll);
			// Negating the saved flag turns the stored state into a current state:
			// IsShowAssetDetail true gives vsb false, so all nine items become Always.
			ChangeAssetDisplay(!userCustomConifg.IsShowAssetDetail, false);
		}

		private void BtnLimitDownBuy_MouseClick(object sender, MouseEventArgs e)
		{
			List<AppCreditPositionData> list = new List<AppCreditPositionData>();
			// Only rows with IsSelected set and IsLimitDown true are gathered. Each row from
			// GetRow is cast straight to AppCreditPositionData.
			int rowCount = gridViewPosition.RowCount;
			for (int i = 0; i < rowCount; i++)
			{
				AppCreditPositionData appCreditPositionData = (AppCreditPositionData)gridViewPosition.GetRow(i);
				if (appCreditPositionData.IsSelected && appCreditPositionData.IsLimitDown())
				{
					list.Add(appCreditPositionData);
				}
			}

			if (list.Count <= 0)
			{
				MessageBox.Show("没有选中持仓");
				return;
			}
			// The confirmation names at most two securities as name(code). With three or more, the
			// first two are listed and a suffix marks that more follow.
			string text = string.Empty;
			if (list.Count == 1)
			{
				text = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")";
			}
			else if (list.Count == 2)
			{
				text = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")," + list[1].SecurityName + "(" + list[1].SecurityIDTx + ")";
			}
			else
			{
				text = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")," + list[1].SecurityName + "(" + list[1].SecurityIDTx + ")等";
			}
			DialogResult dialogResult = MessageBox.Show("确认要对" + text + "创建翘板买入？", "提示", MessageBoxButtons.YesNo);
			if (dialogResult == DialogResult.Yes)
			{
				// Execution defaults to local. The V2 login check comes first, so when both logins
				// are active ExecuteAtSkiline2 wins.
				CondOrderService executeService = CondOrderService.ExecuteAtLocal;
				if (Global.SkV2CreditLogined())
				{
					executeService = CondOrderService.ExecuteAtSkiline2;
				}
				else if (Global.SkCreditLogined())
				{
					executeService = CondOrderService.ExecuteAtSkiline;
				}
				ConditionalTradePresenter tradePresenter = new ConditionalTradePresenter();
				GBasketData items = new GBasketData("");
				// Each position becomes a basket item whose volume is its available position, not
				// its total holding.
				items.AddItems((from x in list.ToList()
								select new GBasketItemData
								{
									StockID = x.SecurityID,
									ExchangeID = x.ExchangeIDStr,
									Volume = x.AvailablePosition
								}).ToList());

				// The dialog is kept in a field and shown modally. Orders it creates are reported
				// back through OnCreateCondOrder.
				conditionalCaseForm = new ConditionalCaseForm(tradePresenter, CondOrderType.BasketLimitUpDown, "打板条件", executeService, items, CondOrderFunc.LimitUpDownFast, CondTriggerType.IsPriceFromDown);
				conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
				conditionalCaseForm.ShowDialog();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created objects and is released only on an explicit
			// Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


	}
}
