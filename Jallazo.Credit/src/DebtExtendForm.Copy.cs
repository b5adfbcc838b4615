/*
 * Shows a user's extendable financing debts, securities-lending debts and pending debt extensions
 * on three tabs, and passes extend and cancel requests to a CreditDebtExtendPresenter that is
 * created when the form loads. Debt and extension rows arrive through UpdateCreditDebts and
 * UpdateCreditDebtExtends. They are merged into two locked dictionaries keyed by PrmKey, then the
 * grids are rebound on the UI thread with BeginInvoke, so the update methods can be called from
 * any thread. On load, and when the Xt account's node changes, a background task asks the
 * presenter what kind of user is logged in; it loads data only when the answer is 0. The batch
 * buttons run on the thread pool. They collect the rows marked IsSelected, ask for confirmation
 * through a blocking Invoke, then submit each row. Closing the form disposes the presenter and
 * unhooks the global account events.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit
{
	/// <summary>
	/// 债务展期
	/// </summary>
	public partial class DebtExtendForm : XtraForm,ICreditDebtExtendView<CreditDebtExtendPresenter>
	{
		/// <summary>
		/// Assigned only in DebtExtendForm_Load. RunLoad returns early while it is still null.
		/// </summary>
		public CreditDebtExtendPresenter presenter
		{
			get;
			set;
		}
		/// <summary>
		/// Two copies of the cancel-button editor, one with its button shown and one with it
		/// hidden. GridViewCancelableExtend_CustomRowCellEdit gives each row one of them.
		/// </summary>
		RepositoryItemButtonEdit mVsbEditor;
		RepositoryItemButtonEdit mInVsbEditor;
		/// <summary>
		/// Keyed by PrmKey, so a repeated key replaces the earlier row and later updates add to the
		/// set rather than replace it. Nothing in this class removes entries.
		/// </summary>
		private readonly Dictionary<string, AppCreditCreditDebtData> m_CreditDebtSrc = new Dictionary<string, AppCreditCreditDebtData>();
		private readonly Dictionary<string, AppCreditDebtExtendData> m_CreditDebtExtendSrc = new Dictionary<string, AppCreditDebtExtendData>();

		public DebtExtendForm()
		{
			InitializeComponent();
			this.InitGui();
			CommonControlStyleManage.SetFormSizConst(this, this.Size);
			// The clones are taken after InitializeComponent, so they carry the designer's font,
			// colour and caption for the cancel button.
			mVsbEditor = (RepositoryItemButtonEdit)ribe_DebtExtendCancel.Clone();
			mVsbEditor.Buttons[0].Visible = true;

			mInVsbEditor = (RepositoryItemButtonEdit)ribe_DebtExtendCancel.Clone();
			mInVsbEditor.Buttons[0].Visible = false;
			gridViewCancelableExtend.CustomRowCellEdit += GridViewCancelableExtend_CustomRowCellEdit;

			this.ribe_crtLongDebtExtendAction.ButtonClick += Ribe_crtLongDebtExtendAction_ButtonClick;
			this.ribe_crtShortDebtExtendAction.ButtonClick += Ribe_crtShortDebtExtendAction_ButtonClick;
			this.ribe_DebtExtendCancel.ButtonClick += Ribe_DebtExtendCancel_ButtonClick;
			// These are events on a shared static handler and they keep a reference to this form,
			// so DebtExtendForm_FormClosing must remove both of them.
			AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
			AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

			this.Load += DebtExtendForm_Load;
			this.FormClosing += DebtExtendForm_FormClosing;
		}

		private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
		{
			// Only Xt accounts matter here. The invoker runs on the UI thread just to start the
			// check task, and the presenter call itself runs off the UI thread.
			if (e.AccountType != AppAssetType.Xt)
				return;
			MethodInvoker action = new MethodInvoker(()=> 
			{
				Task tsk = new Task(CheckCreditApllyLisence);
				tsk.Start();
			});
			XtraGridHelper.UpdateGuiByInvoker(this, action);
		}

		private void Ribe_DebtExtendCancel_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var debtExtendData = GetSltCreditDebtExtend();
			if (debtExtendData == null)
			{
				ShowToast("无效展期委托");
				return;
			}
			presenter.CancelCreditDebtExtend(debtExtendData);
		}

		private void Ribe_crtShortDebtExtendAction_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var debtdata = GetSltCreditDebt(gridViewExtendableShortDebt, appCreditSellCreditDebtDataBindingSource);
			if (debtdata == null)
			{
				ShowToast("无效融券负债");
				return;
			}
			presenter.InputCreditDebtExtend(debtdata);
			// Index 2 is the third page, the extension list, so the user sees the new request
			// there.
			debtExtendTabPanel.SelectedPageIndex = 2;
		}

		private void Ribe_crtLongDebtExtendAction_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var debtdata = GetSltCreditDebt(gridViewExtendableLongDebt, appCreditBuyCreditDebtDataBindingSource);
			if (debtdata == null)
			{
				ShowToast("无效融资负债");
				return;
			}
			presenter.InputCreditDebtExtend(debtdata);
			debtExtendTabPanel.SelectedPageIndex = 2;
		}

		// 编辑复选框事件
		private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
		{
			var selectDebts = new List<AppCreditCreditDebtData>();
			// FocusedRowHandle is used directly as an index into a freshly filtered list of Buy
			// debts.
			int focuIdx = this.gridViewExtendableLongDebt.FocusedRowHandle;
			List<AppCreditCreditDebtData> viewDatas;
			lock (m_CreditDebtSrc)
			{
				viewDatas = m_CreditDebtSrc.Values.ToList().FindAll(x => x.CreditDebtType == (char)CreditDebtType.Buy && x.DebtExtendable());
			}
			if (viewDatas != null && focuIdx < viewDatas.Count)
			{
				var data = viewDatas[focuIdx];
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread started by btn_Buy_Click. It reads every visible row and
		/// maps the row handle to its binding-source index with GetDataSourceRowIndex, so the right
		/// item is found even after sorting. A row whose lookup throws is left out of the batch.
		/// </summary>
		private void LongDebtActionAll()
		{
			var views = new List<AppCreditCreditDebtData>();
			for (int i = 0; i < gridViewExtendableLongDebt.RowCount; i++)
			{
				try
				{
					int RealRow = gridViewExtendableLongDebt.GetDataSourceRowIndex(i);
					var data = appCreditBuyCreditDebtDataBindingSource[RealRow] as AppCreditCreditDebtData;
					if (data.IsSelected)
					{
						views.Add(data);
					}
				}
				catch
				{

				}
			}
			if (views == null || views.Count <= 0)
			{
				return;
			}
			int count = views.Count;
			DialogResult ret = DialogResult.No;
			// Invoke blocks this worker until the user answers the dialog, so ret holds the answer
			// before it is checked below.
			this.Invoke(new EventHandler((s, e) =>
			{
				 ret = MessageBox.Show(string.Format("融资展期数量{0}条，是否立即展期？", count), "提示", MessageBoxButtons.YesNo);
			}));

			if (ret != DialogResult.Yes)
			{
				return;
			}

			// Rows are submitted in reverse order with a 10 ms pause between calls. IsSelected is
			// checked again because the user may clear a check box while the dialog or the loop is
			// running.
			for (int i = views.Count - 1; i > -1; --i)
			{
				var data = views[i];
				try
				{
					if (data.IsSelected)
					{
						this.presenter.InputCreditDebtExtend(data);
						Thread.Sleep(10);
					}
				}
				catch (Exception ex)
				{
				}
			}

			// BeginInvoke switches the tab without making the worker wait for the UI thread.
			this.BeginInvoke(new EventHandler((s, e) =>
			{
				debtExtendTabPanel.SelectedPageIndex = 2;
			}));
		}

		/// <summary>
		/// Does the same as LongDebtActionAll, but for the securities-lending grid and its binding
		/// source.
		/// </summary>
		private void ShorDebtActionAll()
		{
			var views = new List<AppCreditCreditDebtData>();
			for (int i = 0; i < gridViewExtendableShortDebt.RowCount; i++)
			{
				try
				{
					int RealRow = gridViewExtendableShortDebt.GetDataSourceRowIndex(i);
					var data = appCreditSellCreditDebtDataBindingSource[RealRow] as AppCreditCreditDebtData;
					if (data.IsSelected)
					{
						views.Add(data);
					}
				}
				catch
				{

				}
			}

			if (views == null || views.Count <= 0)
			{
				return;
			}
			int count = views.Count;
			DialogResult ret = DialogResult.No;
			this.Invoke(new EventHandler((s, e) =>
			{
				ret = MessageBox.Show(string.Format("融券展期数量{0}条，是否立即展期？", count), "提示", MessageBoxButtons.YesNo);
			}));
			if (ret != DialogResult.Yes)
			{
				return;
			}
			for (int i = views.Count - 1; i > -1; --i)
			{
				var data = views[i];
				try
				{
					if (data.IsSelected)
					{
						this.presenter.InputCreditDebtExtend(data);
						Thread.Sleep(10);
					}
				}
				catch (System.Exception)
				{
				}
			}
			this.BeginInvoke(new EventHandler((s, e) =>
			{
				debtExtendTabPanel.SelectedPageIndex = 2;
			}));
		}

		/// <summary>
		/// Returns whatever XtraGridHelper finds for the grid's selection. Callers treat null as an
		/// invalid row and show a toast.
		/// </summary>
		AppCreditCreditDebtData GetSltCreditDebt(DevExpress.XtraGrid.Views.Grid.GridView grid,BindingSource bs)
		{
			return XtraGridHelper.GetSelectedData<AppCreditCreditDebtData>(grid,bs);
		}

		AppCreditDebtExtendData GetSltCreditDebtExtend()
		{
			return XtraGridHelper.GetSelectedData<AppCreditDebtExtendData>(gridViewCancelableExtend, appCancelableCreditDebtExtendDataBindingSource);
		}

		/// <summary>
		/// Runs only for the action column. A row whose extension reports Cancellable() gets the
		/// editor with the visible button; any other row gets the hidden one. Negative indexes,
		/// such as group rows, keep the default editor.
		/// </summary>
		private void GridViewCancelableExtend_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			if (e.Column != this.colDebtExtendCancelAction) return;
			int myRowNum = this.gridViewCancelableExtend.GetDataSourceRowIndex(e.RowHandle);
			// The cast works once UpdateCreditDebtExtends has set a List as the DataSource.
			List<AppCreditDebtExtendData> datas = appCancelableCreditDebtExtendDataBindingSource.DataSource as List<AppCreditDebtExtendData>;
			if (myRowNum >= 0)
			{
				if (datas[myRowNum].Cancellable())
				{
					e.RepositoryItem = mVsbEditor;
				}
				else
				{
					e.RepositoryItem = mInVsbEditor;
				}
			}
		}

		/// <summary>
		/// Centres header and cell text in every column of the three views before the shared grid
		/// styling is applied.
		/// </summary>
		private void InitGui()
		{
			XtraGridHelper.InitAppFormGUI(this);
			var gridVs = new DevExpress.XtraGrid.Views.Grid.GridView[] { this.gridViewExtendableLongDebt, this.gridViewExtendableShortDebt
				, this.gridViewCancelableExtend};
			foreach (var gridView in gridVs)
			{
				foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
				{
					column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
					column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				}
				XtraGridHelper.InitAppGridViewGUI(gridView);
			}
			this.btn_Buy.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			this.ribe_crtLongDebtExtendAction.Buttons[0].Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
			this.btn_Sell.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			this.ribe_crtShortDebtExtendAction.Buttons[0].Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
		}

		private void DebtExtendForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			presenter.Dispose();
			AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
			AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
		}

		private void DebtExtendForm_Load(object sender, EventArgs e)
		{
			presenter = new CreditDebtExtendPresenter(this);
			// The user-type check runs on a task so that the presenter call does not block the
			// form while it opens.
			Task tsk = new Task(CheckCreditApllyLisence);
			tsk.Start();
		}

		void CheckCreditApllyLisence()
		{
			var ret = this.presenter.GetUserIsPersonal();
			// The result chooses the path. 0 loads the data. 1 shows a message that institutional
			// users are not supported and closes the form. Any other value is handled below.
			if (ret == 0)
			{
				RunLoad();
			}
			else if (ret == 1)
			{
				MethodInvoker action = new MethodInvoker(() => 
				{
					MessageBox.Show("机构用户暂不支持该项业务,请到云帆APP操作");
					this.Close();
				});
				XtraGridHelper.UpdateGuiByInvoker(this, action);
			}
			else
			{
				// If the logged-in credit id does not have length 12, the form asks the user to
				// switch to the live account. Otherwise it reports that user information could not
				// be fetched. Both paths close the form.
				if (Global.LoginedCreditUserIdAll.Length != 12)
				{
					MethodInvoker action = new MethodInvoker(() =>
					{
						MessageBox.Show("请到实盘账户使用该业务");
						this.Close();
					});
					XtraGridHelper.UpdateGuiByInvoker(this, action);
					return;
				}
				MethodInvoker action1 = new MethodInvoker(() =>
				{
					MessageBox.Show("未获取用户信息，请稍后重试");
					this.Close();
				});
				XtraGridHelper.UpdateGuiByInvoker(this, action1);
			}
		}

		private void RunLoad()
		{
			if (this.presenter == null)
				return;
			this.presenter.LoadCreditDebts();
			this.presenter.LoadCreditDebtExtend();
		}

		public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
		{
			// A null or empty list returns early, so an empty refresh never clears the grids.
			if (data == null)
			{
				return;
			}
			if (data.Count == 0)
			{
				return;
			}
			foreach (var x in data)
			{
				// The security name is looked up by the key SecurityID + "." + ExchangeIDStr. If
				// no security is found, the name falls back to the SecurityID.
				AppCreditSecurityData secs = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
				if (secs != null)
				{
					x.SecurityName = secs.SecurityName;
				}
				else
				{
					x.SecurityName = x.SecurityID;
				}
				lock (m_CreditDebtSrc)
				{
					m_CreditDebtSrc[x.PrmKey] = x;
				}
			}
			BeginInvoke(new EventHandler((sd, ezz) =>
			{
				List<AppCreditCreditDebtData> allDebts;
				lock (m_CreditDebtSrc)
				{
					// A snapshot of the dictionary is taken under the lock and filtered outside
					// it, so the lock is not held while the grids rebind.
					allDebts = m_CreditDebtSrc.Values.ToList();
				}
				// Both lists are filtered again with DebtExtendable on every update. A debt that
				// is no longer extendable leaves the grid even though it stays in the dictionary.
				var buyData = allDebts.FindAll(x => x.CreditDebtType == (char)CreditDebtType.Buy && x.DebtExtendable());
				appCreditBuyCreditDebtDataBindingSource.DataSource = buyData;
				// ResetBindings(false) refreshes the rows without rebuilding the column schema.
				appCreditBuyCreditDebtDataBindingSource.ResetBindings(false);

				var sellData = allDebts.FindAll(x => x.CreditDebtType == (char)CreditDebtType.Asell && x.DebtExtendable());
				appCreditSellCreditDebtDataBindingSource.DataSource = sellData;
				appCreditSellCreditDebtDataBindingSource.ResetBindings(false);
			}));
		}

		public void UpdateCreditDebtExtends(List<AppCreditDebtExtendData> data)
		{
			if (data == null)
			{
				return;
			}
			if (data.Count == 0)
			{
				return;
			}
			foreach (var x in data)
			{
				AppCreditSecurityData secs = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
				if (secs != null)
				{
					x.SecurityName = secs.SecurityName;
				}
				else
				{
					x.SecurityName = x.SecurityID;
				}
				lock (m_CreditDebtExtendSrc)
				{
					m_CreditDebtExtendSrc[x.PrmKey] = x;
				}
			}
			BeginInvoke(new EventHandler((sd, ezz) =>
			{
				List<AppCreditDebtExtendData> allExtends;
				lock (m_CreditDebtExtendSrc)
				{
					allExtends = m_CreditDebtExtendSrc.Values.ToList();
				}
				// Only extensions whose status is FromBank or FromBankOk appear on the extension
				// page.
				var srcData = allExtends.FindAll(x => x.ExtendStatus == (char)ExtendStatus.FromBank || x.ExtendStatus == (char)ExtendStatus.FromBankOk);
				appCancelableCreditDebtExtendDataBindingSource.DataSource = srcData;
				appCancelableCreditDebtExtendDataBindingSource.ResetBindings(false);
			}));
		}


		public void ShowToast(string msg)
		{
			// Marshalled with BeginInvoke, so presenter callbacks may show a toast from any
			// thread.
			this.BeginInvoke(new EventHandler((s, e) => 
			{
				Toast.Show(msg, this.Bounds);
				this.BringToFront();
			}));
		}

		private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
		{
			// A logout of any other account type leaves the form open.
			if (e.LogoutedAccountType == AppAssetType.Xt)
			{
				DisposeGuiDataSource();
				this.Close();
			}
		}

		public void DisposeGuiDataSource()
		{
		}

		private void btn_Buy_Click(object sender, EventArgs e)
		{
			// Runs the batch off the UI thread, which keeps the UI thread free to answer the
			// Invoke inside LongDebtActionAll.
			Task.Run(() => 
			{
				this.LongDebtActionAll();
			});
		}

		private void btn_Sell_Click(object sender, EventArgs e)
		{
			Task.Run(() => 
			{
				this.ShorDebtActionAll();
			});
		}
	}
}
