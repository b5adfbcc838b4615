/*
 * Holds the form's presenter, reports whether the window handle exists, and recalculates an
 * order's auto direction by volume only when it is selected.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using DevExpress.XtraEditors;
using System;

namespace Jallazo.S07;

public partial class S07CombOrderAllForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource
{
	// 算法Comb交易
	public S07CreditPresenter presenter { get; set; }

	public bool IsHandleCrete()
	{
		return IsHandleCreated;
	}

	private void CalcAutoDirIfSelected(S05CombOrderData order)
	{
		// Unselected orders are left unchanged.
		if (order.bSelected)
		{
			calcAutoDirByVolume(order);
		}
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		Close();
	}
}
