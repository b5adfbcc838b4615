/*
 * Grid event handlers and editor helpers for the basket trading control. Expanding a child row in
 * gridView1 collapses expanded rows with a different DspSuanfa and, when needed, changes which
 * gridView2 columns are shown. Style handlers colour count and change-percent cells. Checkbox and
 * combo handlers update the selected basket or child record. CustomRowCellEdit handlers give each
 * operation cell a cloned button editor, cached in rstyBtnEdits or rstyChildBtnEdits by its
 * button-visibility pattern. The child button-click handler turns each button Tag into a presenter
 * call, a settings dialog, a supplement order or a cancel-and-replace.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SynoRia.Basket
{
	public partial class BasketTradeControl : UserControl, IBasketCTPTradeView<Jallazo.BizAdapter.BasketCTPTradePresenter>, IViewBase<Jallazo.BizAdapter.BasketCTPTradePresenter>
	{
		/// <summary>
		/// Runs after a gridView1 master row expands and hands its handle to calcExpand.
		/// </summary>
		private void GridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
		{
			calcExpand(e.RowHandle);
		}

		/// <summary>
		/// Collapses every other expanded row whose DspSuanfa differs from the expanded row's, and
		/// leaves expanded rows with the same value open. If such a row was already open, the
		/// detail columns already suit this DspSuanfa, so dynamicColumns is skipped. Example: row 0
		/// (A) and row 1 (B) are expanded and row 2 (A) is opened. Row 1 collapses, row 0 stays
		/// open, sameSuanfaExpanded becomes true and the columns are not rebuilt.
		/// </summary>
		private void calcExpand(int rowHandle)
		{
			GridView gridView = multiLevelGridControl.gridView1;
			object row = gridView.GetRow(rowHandle);
			// GetRow gives null for a handle with no data row, so there is nothing to compare
			// against.
			if (row == null)
			{
				return;
			}
			BasketCTPChildOrderRecordData child = (BasketCTPChildOrderRecordData)row;
			bool sameSuanfaExpanded = false;
			int rowCount = gridView.RowCount;
			for (int i = 0; i < rowCount; i++)
			{
				if (i != rowHandle)
				{
					object otherRow = gridView.GetRow(i);
					if (otherRow != null)
					{
						BasketCTPChildOrderRecordData otherChild = (BasketCTPChildOrderRecordData)otherRow;
						if (gridView.GetMasterRowExpanded(i))
						{
							if (otherChild.DspSuanfa == child.DspSuanfa)
							{
								sameSuanfaExpanded = true;
							}
							else
							{
								gridView.CollapseMasterRow(i);
							}
						}
					}
				}
			}
			if (!sameSuanfaExpanded)
			{
				dynamicColumns(child.DspSuanfa);
			}
		}

		/// <summary>
		/// Asks DynamicColumnsForBasketTradeEachSuanFa which field names belong to this DspSuanfa,
		/// then shows the matching gridView2 columns and hides the rest. A null list leaves the
		/// layout as it is. Exceptions are logged and not rethrown, so expanding a row still
		/// completes.
		/// </summary>
		private void dynamicColumns(string sfm)
		{
			try
			{
				string[] visibleFieldNames = Jallazo.BizAdapter.Mvp.DynamicColumnsForBasketTradeEachSuanFa.visibleColumns(sfm);
				if (visibleFieldNames != null)
				{
					// Works on an array copy, so index i is each column's position in the
					// collection and can be used directly as its visible position.
					GridColumn[] columns = multiLevelGridControl.gridView2.Columns.ToArray();
					for (int i = 0; i < columns.Length; i++)
					{
						GridColumn gridColumn = columns[i];
						if (visibleFieldNames.Contains(gridColumn.FieldName))
						{
							// A shown column gets its collection position as VisibleIndex, and
							// AbsoluteIndex is set to the same value. Example: columns [Code,
							// Price, Vol] with visible names {Code, Vol} give Code 0, Price -1 and
							// Vol 2, so Vol stays after Code.
							gridColumn.VisibleIndex = (gridColumn.AbsoluteIndex = i);
						}
						else
						{
							// A VisibleIndex of -1 hides the column in the grid.
							gridColumn.VisibleIndex = -1;
						}
					}
				}
			}
			catch (Exception ex)
			{
				TraceHelper.Default.Error(ex.ToString());
			}
		}

		/// <summary>
		/// Matches on Caption text: running and success counts are green, ended counts yellow,
		/// failed counts red. Any other column keeps its default colour, and renaming a caption
		/// stops its colouring.
		/// </summary>
		private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			switch (e.Column.Caption)
			{
			case "运行数":
				e.Appearance.ForeColor = Color.Green;
				break;
			case "结束数":
				e.Appearance.ForeColor = Color.Yellow;
				break;
			case "失败数":
				e.Appearance.ForeColor = Color.Red;
				break;
			case "成功数":
				e.Appearance.ForeColor = Color.Green;
				break;
			}
		}

		/// <summary>
		/// The row is read from the sender view, not a fixed view. The sign of IsUpLimit picks the
		/// colour: positive uses the market-up colour, negative the market-down colour, and zero
		/// white.
		/// </summary>
		private void GridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column.Caption == "涨跌幅")
			{
				BasketCTPChildOrderRecordData basketCTPChildOrderRecordData = (sender as GridView).GetRow(e.RowHandle) as BasketCTPChildOrderRecordData;
				if (basketCTPChildOrderRecordData == null)
				{
					return;
				}
				double upDownPercent = basketCTPChildOrderRecordData.IsUpLimit();
				if (upDownPercent > 0.0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (upDownPercent < 0.0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
				else
				{
					e.Appearance.ForeColor = Color.White;
				}
			}
		}

		/// <summary>
		/// Writes the checkbox state into the selected child. A selected child whose ExcuteVolume
		/// is zero or less needs a Yes to stay selected; No clears it. The parent basket's child
		/// data is refreshed whether or not the prompt appeared.
		/// </summary>
		private void BasketChdSelectedEdit_CheckedChanged(object sender, EventArgs e)
		{
			BasketCTPChildOrderRecordData cTPSelectedChdBaksetData = XtraGridHelper.GetCTPSelectedChdBaksetData<BasketCTPChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
			if (cTPSelectedChdBaksetData != null)
			{
				cTPSelectedChdBaksetData.SetSelceted((sender as CheckEdit).Checked);
				if (cTPSelectedChdBaksetData.ExeSelected && cTPSelectedChdBaksetData.ExcuteVolume <= 0)
				{
					if (System.Windows.Forms.MessageBox.Show(WaringHandleOrderCheck(cTPSelectedChdBaksetData), "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						cTPSelectedChdBaksetData.SetSelceted(true);
					}
					else
					{
						cTPSelectedChdBaksetData.SetSelceted(false);
					}
				}
				UpdateUpdateChdBarketDataSourceImditly(cTPSelectedChdBaksetData.parentBasket);
			}
		}

		/// <summary>
		/// The TP, ST, DT and ZT handlers share this pattern. Each flips its flag on the selected
		/// basket without reading the CheckEdit value, so the flag follows the box only if each
		/// click raises exactly one event. The parameterless SetSelceted then runs on every child
		/// after the flip, so the children see the new flag value.
		/// </summary>
		private void BasketTradeTPEdit_CheckedChanged(object sender, EventArgs e)
		{
			BasketTradeRecordData selectedBaksetData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
			if (selectedBaksetData != null)
			{
				selectedBaksetData.TPLimitFlag = !selectedBaksetData.TPLimitFlag;
				selectedBaksetData.ChildOrderRecords.ForEach(delegate(BasketChildOrderRecordData x)
				{
					x.SetSelceted();
				});
			}
		}

		private void BasketTradeSTEdit_CheckedChanged(object sender, EventArgs e)
		{
			BasketTradeRecordData selectedBaksetData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
			if (selectedBaksetData != null)
			{
				selectedBaksetData.STLimitFlag = !selectedBaksetData.STLimitFlag;
				selectedBaksetData.ChildOrderRecords.ForEach(delegate(BasketChildOrderRecordData x)
				{
					x.SetSelceted();
				});
			}
		}

		private void BasketTradeDTEdit_CheckedChanged(object sender, EventArgs e)
		{
			BasketTradeRecordData selectedBaksetData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
			if (selectedBaksetData != null)
			{
				selectedBaksetData.DTLimitFlag = !selectedBaksetData.DTLimitFlag;
				selectedBaksetData.ChildOrderRecords.ForEach(delegate(BasketChildOrderRecordData x)
				{
					x.SetSelceted();
				});
			}
		}

		private void BasketTradeZTEdit_CheckedChanged(object sender, EventArgs e)
		{
			BasketTradeRecordData selectedBaksetData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
			if (selectedBaksetData != null)
			{
				selectedBaksetData.ZTLimitFlag = !selectedBaksetData.ZTLimitFlag;
				selectedBaksetData.ChildOrderRecords.ForEach(delegate(BasketChildOrderRecordData x)
				{
					x.SetSelceted();
				});
			}
		}

		/// <summary>
		/// The price and volume editors both set the shared stopUpdGruiBaketCord flag as soon as an
		/// edit starts; these handlers only ever set it to true.
		/// </summary>
		private void ChildRecordPriceTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			stopUpdGruiBaketCord = true;
		}

		private void ChildRecordVolumeTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			stopUpdGruiBaketCord = true;
		}

		/// <summary>
		/// Acts only on a basket that is still in the Created state and uses VWAPCARD. Indexes 0 to
		/// 5 pick the over-price variants and 6 to 11 the plain types. Any other index, such as -1,
		/// keeps the basket's current priceType, and that value is still pushed to the children.
		/// </summary>
		private void BasketPriceSetCombox_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = ((ComboBoxEdit)sender).SelectedIndex;
			BasketTradeRecordData selectedBaksetData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
			if (selectedBaksetData != null && selectedBaksetData.tradeStatusType == BasketTradeRecordDataStatus.BTRDS_Created && selectedBaksetData.tradeMethodType == TradeMethodType.VWAPCARD)
			{
				MonitorPriceType priceType = selectedBaksetData.priceType;
				switch (selectedIndex)
				{
				case 0:
					priceType = MonitorPriceType.对手价_超价;
					break;
				case 1:
					priceType = MonitorPriceType.本方最优_超价;
					break;
				case 2:
					priceType = MonitorPriceType.最新价_超价;
					break;
				case 3:
					priceType = MonitorPriceType.最优五档即时成交_超价;
					break;
				case 4:
					priceType = MonitorPriceType.即时成交剩余转限价;
					break;
				case 5:
					priceType = MonitorPriceType.全额成交_即时成交剩余撤销_超价;
					break;
				case 6:
					priceType = MonitorPriceType.对手价;
					break;
				case 7:
					priceType = MonitorPriceType.本方最优;
					break;
				case 8:
					priceType = MonitorPriceType.最新价;
					break;
				case 9:
					priceType = MonitorPriceType.最优五档即时成交;
					break;
				case 10:
					priceType = MonitorPriceType.全额成交_即时成交剩余撤销_;
					break;
				case 11:
					priceType = MonitorPriceType.市价_五档即成剩撤;
					break;
				}
				selectedBaksetData.priceType = priceType;
				selectedBaksetData.ChildOrderRecords.ForEach(delegate(BasketChildOrderRecordData x)
				{
					// Only a child with no order status or an error order, and with no policy
					// order or one still New, takes the new price type. Its exePrice is reset to
					// 0.0; children with working orders keep their price.
					if ((x.LatestOrderStatus == null || x.LatestOrderStatus.isErroOrder) && (x.orgPolicyOrder == null || x.orgPolicyOrder.iStatus == ChildOrderStatus.New))
					{
						x.priceTypeEnum = priceType;
						x.exePrice = 0.0;
					}
				});
			}
		}

		/// <summary>
		/// In the execution-quantity column, a child whose ExeStatus is not "新建" gets RsDT1 and a
		/// new child gets RsDT2. In the operation column, the child's status flags pick a cached
		/// button editor, and a new one is created and cached when none matches. Exceptions are
		/// swallowed, so that cell keeps its default editor.
		/// </summary>
		private void GridView2_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if (e.Column.Caption == "执行数量")
			{
				// This row is read from the sender, like the operation column below.
				BasketCTPChildOrderRecordData child = (sender as GridView).GetRow(e.RowHandle) as BasketCTPChildOrderRecordData;
				if (child == null)
				{
					return;
				}
				if (child.ExeStatus != "新建")
				{
					e.RepositoryItem = RsDT1;
				}
				else
				{
					e.RepositoryItem = RsDT2;
				}
			}
			if (e.Column.Caption == "操作")
			{
				BasketCTPChildOrderRecordData child = (sender as GridView).GetRow(e.RowHandle) as BasketCTPChildOrderRecordData;
				if (child == null)
				{
					return;
				}
				try
				{
					int[] mixBasketDataStatus = child.GetMixBasketDataStatus();
					RepositoryItemButtonEdit repositoryItemButtonEdit = CntsChildSameRepostioryItemButtonEdit(mixBasketDataStatus);
					if (repositoryItemButtonEdit == null)
					{
						repositoryItemButtonEdit = CreateChildRepostioryItemButtonEdit(mixBasketDataStatus);
						rstyChildBtnEdits.Add(repositoryItemButtonEdit);
					}
					e.RepositoryItem = repositoryItemButtonEdit;
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Clones the basket action template and shows a button wherever its flag equals 1. This
		/// one sets eight buttons, the child version nine and the normal version four. The flag
		/// array needs at least that many entries or indexing throws.
		/// </summary>
		private RepositoryItemButtonEdit CreateRepostioryItemButtonEdit(int[] suanfaFlag)
		{
			RepositoryItemButtonEdit repositoryItemButtonEdit = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			repositoryItemButtonEdit.Buttons[0].Visible = (suanfaFlag[0] == 1);
			repositoryItemButtonEdit.Buttons[1].Visible = (suanfaFlag[1] == 1);
			repositoryItemButtonEdit.Buttons[2].Visible = (suanfaFlag[2] == 1);
			repositoryItemButtonEdit.Buttons[3].Visible = (suanfaFlag[3] == 1);
			repositoryItemButtonEdit.Buttons[4].Visible = (suanfaFlag[4] == 1);
			repositoryItemButtonEdit.Buttons[5].Visible = (suanfaFlag[5] == 1);
			repositoryItemButtonEdit.Buttons[6].Visible = (suanfaFlag[6] == 1);
			repositoryItemButtonEdit.Buttons[7].Visible = (suanfaFlag[7] == 1);
			return repositoryItemButtonEdit;
		}

		private RepositoryItemButtonEdit CreateChildRepostioryItemButtonEdit(int[] suanfaFlag)
		{
			RepositoryItemButtonEdit repositoryItemButtonEdit = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			repositoryItemButtonEdit.Buttons[0].Visible = (suanfaFlag[0] == 1);
			repositoryItemButtonEdit.Buttons[1].Visible = (suanfaFlag[1] == 1);
			repositoryItemButtonEdit.Buttons[2].Visible = (suanfaFlag[2] == 1);
			repositoryItemButtonEdit.Buttons[3].Visible = (suanfaFlag[3] == 1);
			repositoryItemButtonEdit.Buttons[4].Visible = (suanfaFlag[4] == 1);
			repositoryItemButtonEdit.Buttons[5].Visible = (suanfaFlag[5] == 1);
			repositoryItemButtonEdit.Buttons[6].Visible = (suanfaFlag[6] == 1);
			repositoryItemButtonEdit.Buttons[7].Visible = (suanfaFlag[7] == 1);
			repositoryItemButtonEdit.Buttons[8].Visible = (suanfaFlag[8] == 1);
			return repositoryItemButtonEdit;
		}

		private RepositoryItemButtonEdit CreateNormalRepostioryItemButtonEdit(int[] suanfaFlag)
		{
			RepositoryItemButtonEdit repositoryItemButtonEdit = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			repositoryItemButtonEdit.Buttons[0].Visible = (suanfaFlag[0] == 1);
			repositoryItemButtonEdit.Buttons[1].Visible = (suanfaFlag[1] == 1);
			repositoryItemButtonEdit.Buttons[2].Visible = (suanfaFlag[2] == 1);
			repositoryItemButtonEdit.Buttons[3].Visible = (suanfaFlag[3] == 1);
			return repositoryItemButtonEdit;
		}

		/// <summary>
		/// Turns the flags into booleans and returns the first cached editor whose eight button
		/// visibilities all match, or null if none does. Missing trailing flags count as hidden;
		/// more than eight flags throws. Example: flags [1,0,1,0,0,0,0,0] match only an editor that
		/// shows buttons 0 and 2.
		/// </summary>
		private RepositoryItemButtonEdit CntsSameRepostioryItemButtonEdit(int[] suanfaFlag)
		{
			bool[] blFalg = new bool[8];
			for (int i = 0; i < suanfaFlag.Length; i++)
			{
				blFalg[i] = (suanfaFlag[i] == 1);
			}
			return rstyBtnEdits.Find((RepositoryItemButtonEdit x) => x.Buttons[0].Visible == blFalg[0] && x.Buttons[1].Visible == blFalg[1] && x.Buttons[2].Visible == blFalg[2] && x.Buttons[3].Visible == blFalg[3] && x.Buttons[4].Visible == blFalg[4] && x.Buttons[5].Visible == blFalg[5] && x.Buttons[6].Visible == blFalg[6] && x.Buttons[7].Visible == blFalg[7]);
		}

		/// <summary>
		/// Same lookup as the basket version, but it compares nine buttons against the child cache
		/// rstyChildBtnEdits.
		/// </summary>
		private RepositoryItemButtonEdit CntsChildSameRepostioryItemButtonEdit(int[] suanfaFlag)
		{
			bool[] blFalg = new bool[9];
			for (int i = 0; i < suanfaFlag.Length; i++)
			{
				blFalg[i] = (suanfaFlag[i] == 1);
			}
			return rstyChildBtnEdits.Find((RepositoryItemButtonEdit x) => x.Buttons[0].Visible == blFalg[0] && x.Buttons[1].Visible == blFalg[1] && x.Buttons[2].Visible == blFalg[2] && x.Buttons[3].Visible == blFalg[3] && x.Buttons[4].Visible == blFalg[4] && x.Buttons[5].Visible == blFalg[5] && x.Buttons[6].Visible == blFalg[6] && x.Buttons[7].Visible == blFalg[7] && x.Buttons[8].Visible == blFalg[8]);
		}

		/// <summary>
		/// Compares only the first four buttons, yet it searches the same rstyBtnEdits list that
		/// CntsSameRepostioryItemButtonEdit uses.
		/// </summary>
		private RepositoryItemButtonEdit CntsNormalSameRepostioryItemButtonEdit(int[] suanfaFlag)
		{
			bool[] blFalg = new bool[4];
			for (int i = 0; i < suanfaFlag.Length; i++)
			{
				blFalg[i] = (suanfaFlag[i] == 1);
			}
			return rstyBtnEdits.Find((RepositoryItemButtonEdit x) => x.Buttons[0].Visible == blFalg[0] && x.Buttons[1].Visible == blFalg[1] && x.Buttons[2].Visible == blFalg[2] && x.Buttons[3].Visible == blFalg[3]);
		}

		/// <summary>
		/// Handles only the "操作" caption; the double negation tests for equality. The record is
		/// read from the binding-source list through gridViewBasket's data-source index. A negative
		/// index means the handle has no list row, so the cell is left alone.
		/// </summary>
		private void GridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if (!(e.Column.Caption != "操作"))
			{
				int dataSourceRowIndex = gridViewBasket.GetDataSourceRowIndex(e.RowHandle);
				List<BasketCTPTradeRecordData> list = appBasketDataBingdingSource.DataSource as List<BasketCTPTradeRecordData>;
				if (dataSourceRowIndex >= 0)
				{
					int[] mixBasketDataStatus = list[dataSourceRowIndex].GetMixBasketDataStatus();
					RepositoryItemButtonEdit repositoryItemButtonEdit = CntsSameRepostioryItemButtonEdit(mixBasketDataStatus);
					if (repositoryItemButtonEdit == null)
					{
						repositoryItemButtonEdit = CreateRepostioryItemButtonEdit(mixBasketDataStatus);
						rstyBtnEdits.Add(repositoryItemButtonEdit);
					}
					e.RepositoryItem = repositoryItemButtonEdit;
				}
			}
		}

		/// <summary>
		/// Asks the child to order again. On success, a child with a policy order but no strategy
		/// setting gets one generated. Otherwise it reports that no supplement is needed. All
		/// exceptions are discarded.
		/// </summary>
		[Obsolete]
		private void BasketChildTradeActionAgianBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				BasketChildOrderRecordData selectedChdBaksetData = XtraGridHelper.GetSelectedChdBaksetData<BasketChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
				if (selectedChdBaksetData != null)
				{
					if (selectedChdBaksetData.SuanOrderAgain())
					{
						if (selectedChdBaksetData.orgPolicyOrder != null && selectedChdBaksetData.childStragetSetting == null)
						{
							selectedChdBaksetData.GenStrageSettingFromS05Comboer();
						}
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("当前状态无须补单");
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Unboxes the button Tag before the try, so Tag must hold an int. An unselected child
		/// needs a Yes before any action. Tag 0 and 6 call HandleChildOrder with true and false, 4
		/// opens settings, 5 supplements and 8 cancels and resubmits. Any other tag returns without
		/// action. Exceptions are logged by message only.
		/// </summary>
		private void BasketChildTradeActionBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			int actionTag = (int)e.Button.Tag;
			try
			{
				BasketCTPChildOrderRecordData cTPSelectedChdBaksetData = XtraGridHelper.GetCTPSelectedChdBaksetData<BasketCTPChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
				if (cTPSelectedChdBaksetData == null)
				{
					return;
				}
				if (!cTPSelectedChdBaksetData.ExeSelected && System.Windows.Forms.MessageBox.Show("当前子单没有选中，请问是否继续操作？", "操作提示", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return;
				}
				switch (actionTag)
				{
				case 0:
					presenter.HandleChildOrder(cTPSelectedChdBaksetData, true);
					break;
				case 4:
				{
					// The setting is initialised before the form is built, so the dialog edits
					// childCtpStragetSetting. On OK, the new setting is applied, the parent's
					// predictMoney is cleared to 0.0 and the data source is refreshed. The
					// immediate parent refresh runs even when the dialog is cancelled.
					cTPSelectedChdBaksetData.InitCTPChildStrageSetting();
					BTRStrategySettingForm strategySettingForm = new BTRStrategySettingForm(cTPSelectedChdBaksetData.childCtpStragetSetting);
					strategySettingForm.InitFromCaption(cTPSelectedChdBaksetData.SecurityID ?? "");
					if (strategySettingForm.ShowDialog() == DialogResult.OK)
					{
						BTRCTPStrategySetting myBtrSetting = strategySettingForm.myBtrSetting;
						cTPSelectedChdBaksetData.ChangeNormalTradeSetting(myBtrSetting);
						cTPSelectedChdBaksetData.parentBasket.predictMoney = 0.0;
						UpdateChdBarketDataSource();
					}
					UpdateUpdateChdBarketDataSourceImditly(cTPSelectedChdBaksetData.parentBasket);
					break;
				}
				case 5:
				{
					// Goes ahead only if the parent basket accepts a supplement for this
					// SecurityIdKey. The latest order is then replaced with isBD true for the
					// remaining volume. A remaining volume of zero or less shows the "no
					// supplement needed" message.
					if (!cTPSelectedChdBaksetData.parentBasket.AllBasketSupplement(cTPSelectedChdBaksetData.SecurityIdKey))
					{
						return;
					}
					if (cTPSelectedChdBaksetData.GetExeLeftVol() > 0)
					{
						int exeLeftVol = cTPSelectedChdBaksetData.GetExeLeftVol();
						DoReplaceOrder(cTPSelectedChdBaksetData, cTPSelectedChdBaksetData.LatestOrderStatus, cTPSelectedChdBaksetData.parentBasket.BasketRecordID, isBD: true, exeLeftVol);
						break;
					}
					System.Windows.Forms.MessageBox.Show("当前状态无须补单");
					break;
				}
				case 6:
					presenter.HandleChildOrder(cTPSelectedChdBaksetData, false);
					break;
				case 8:
				{
					DialogResult dialogResult = DialogResult.Yes;
					// Without the futures TradeConfim setting, dialogResult stays Yes, so the
					// cancel-and-resubmit runs without asking.
					if (PrivateSettingConfigManager.PrivateSetting.Future.TradeConfim)
					{
						dialogResult = System.Windows.Forms.MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					}
					if (dialogResult != DialogResult.Yes)
					{
						break;
					}
					// Each cancellable order is resubmitted under the parent BasketRecordID. The 2
					// ms Sleep between submissions blocks the UI thread each time.
					AppCtpOrderData[] cancleOrderList = cTPSelectedChdBaksetData.GetCancleOrderList();
					if (cancleOrderList != null)
					{
						for (int i = 0; i < cancleOrderList.Length; i++)
						{
							if (cancleOrderList[i].Cancellable())
							{
								ReOrderInput(cancleOrderList[i], cTPSelectedChdBaksetData.parentBasket.BasketRecordID);
								Thread.Sleep(2);
							}
						}
					}
					break;
				}
				default:
					return;
				}
			}
			catch (Exception ex)
			{
				TraceHelper.Default.Error(ex.Message);
			}
		}

		private void ReOrderInput(AppCtpOrderData pOrder, string basketId)
		{
			Jallazo.BizAdapter.Mvp.PresenterHelper.FutureBasketOrderReplace(pOrder, basketId);
		}

		/// <summary>
		/// For each ExeSelected child, the parent's SupplementOrder result decides the next step.
		/// Results 0 and 100004 skip the supplement input; any other value calls
		/// InputOrderSupplement with an empty string.
		/// </summary>
		private void RunSupplementOrder(BasketCTPTradeRecordData tradeRecord)
		{
			List<BasketCTPChildOrderRecordData> list = tradeRecord.ChildOrderRecords.FindAll((BasketCTPChildOrderRecordData x) => x.ExeSelected);
			if (list.Count() > 0)
			{
				list.ForEach(delegate(BasketCTPChildOrderRecordData ed)
				{
					int supplementVol = tradeRecord.SupplementOrder(ed);
					if (supplementVol != 0 && supplementVol != 100004)
					{
						ed.InputOrderSupplement("");
					}
				});
			}
		}

		/// <summary>
		/// Clears CanBeExcute on every child of bskData, then sets it again for each child whose
		/// SecurityIdKey matches a selected gridView1 row. Example: selected grid keys {K1, K3}
		/// against children K1, K2 and K3 leave K1 and K3 true and K2 false.
		/// </summary>
		private void ExcuteBasketChildRecordShowStatus(BasketCTPTradeRecordData bskData, int tag)
		{
			foreach (BasketCTPChildOrderRecordData child in bskData.ChildOrderRecords.ToArray<BasketCTPChildOrderRecordData>())
			{
				child.CanBeExcute = false;
			}
			List<BasketCTPChildOrderRecordData> list = new List<BasketCTPChildOrderRecordData>();
			int rowCount = multiLevelGridControl.gridView1.RowCount;
			GridView gridView = multiLevelGridControl.gridView1;
			for (int j = 0; j < rowCount; j++)
			{
				BasketCTPChildOrderRecordData rowChild = (BasketCTPChildOrderRecordData)gridView.GetRow(j);
				if (rowChild.ExeSelected)
				{
					list.Add(rowChild);
				}
			}
			for (int k = 0; k < list.Count; k++)
			{
				BasketCTPChildOrderRecordData posItem = list[k];
				BasketCTPChildOrderRecordData matchingChild = bskData.ChildOrderRecords.Find((BasketCTPChildOrderRecordData x) => x.SecurityIdKey == posItem.SecurityIdKey);
				if (matchingChild != null)
				{
					matchingChild.CanBeExcute = true;
				}
			}
		}

		/// <summary>
		/// Builds the confirmation text used by the child checkbox handler when the execution
		/// volume is zero or less, and returns an empty string otherwise.
		/// </summary>
		private string WaringHandleOrderCheck(BasketCTPChildOrderRecordData child)
		{
			string result = "";
			if (child != null && child.ExcuteVolume <= 0)
			{
				result = child.SecurityID + "." + child.SecurityName + "委托数量等于0,确认要继续勾选委托吗？";
			}
			return result;
		}
	}
}
