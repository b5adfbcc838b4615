/*
 * Saves and restores the stock order form's window bounds and the layouts of its five grids, and
 * runs two once-a-second polling loops that refresh positions and market data. saveCurrentSize
 * stores the bounds as an "x;y;width;height" string in private settings and dumps each grid layout
 * to an XML file, and restoreLastSize reads both back. updatePosition and updateMarket loop until
 * isDisposedThread is set. The position loop acts only when isPositionChange is set and hands the
 * reload to XtraGridHelper.UpdateGuiByInvoker. doUpdatePosition rewrites the grid's bound list in
 * place.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock
{
  public partial class XtraStockOrderForm : DevExpress.XtraEditors.XtraForm, IStockOrderView<StockOrderPresenter>, IView<StockOrderPresenter>, IViewDisposeGuiDataSource
  {


    private void saveCurrentSize()
    {
      // A form at (100,50) sized 800x600 is stored as "100;50;800;600", which is the format
      // restoreLastSize splits on ';'.
      PrivateSettingConfigManager.PrivateSetting.Stock.TradeFormLastSize = this.Location.X.ToString() + ";" + this.Location.Y.ToString() + ";" + this.Bounds.Width.ToString() + ";" + this.Bounds.Height.ToString();
      PrivateSettingConfigManager.SaveCfgToDrive();

      // These grid-to-file pairs must match those in restoreLastSize so that each grid reloads the
      // layout it wrote.
      var layoutLst = new List<Tuple<GridView, string>>()
      {
        Tuple.Create(this.gridViewLiveOrder,"layout\\stkLiveOrder.xml"),
        Tuple.Create(this.gridViewOrder,"layout\\stkOrder.xml"),
        Tuple.Create(this.gridViewTrade,"layout\\stkTrade.xml"),
        Tuple.Create(this.gridViewPosition,"layout\\stkPosition.xml"),
        Tuple.Create(this.gridViewAssest,"layout\\stkAsset.xml")
      };
      layoutLst.ForEach(x => AppGuiLayoutHandler.DumpGridViewLayout(x.Item1, x.Item2));
    }

    private void restoreLastSize()
    {
      // Centering is the fallback and stays in effect when the stored string is missing, malformed
      // or off screen.
      this.StartPosition = FormStartPosition.CenterScreen;
      string tvl = PrivateSettingConfigManager.PrivateSetting.Stock.TradeFormLastSize;
      if (!string.IsNullOrEmpty(tvl))
      {
        string[] vs = tvl.Split(new char[] { ';' });
        if (vs.Length == 4)
        {
          int x;
          // An unparsable field leaves its value at 0 and is then judged by the screen check
          // below.
          int.TryParse(vs[0], out x);
          int y;
          int.TryParse(vs[1], out y);
          int w;
          int.TryParse(vs[2], out w);
          int h;
          int.TryParse(vs[3], out h);
          // Taking a working area of 1920x1040 at origin 0, "100;50;800;600" passes the test,
          // while "-5;50;800;600" or "100;50;800;1100" fails it and the form stays centered.
          System.Drawing.Rectangle screen = Screen.GetWorkingArea(new System.Drawing.Point(0, 0));
          if (screen.Width > 0 && screen.Height > 0 && x > screen.X && x < screen.Width && y > screen.Y && y < screen.Height && w <= screen.Width && h < screen.Height)
          {
            this.Bounds = new System.Drawing.Rectangle(x, y, w, h);
          }
        }
      }

      var layoutLst = new List<Tuple<GridView, string>>()
      {
        Tuple.Create(this.gridViewLiveOrder,"layout\\stkLiveOrder.xml"),
        Tuple.Create(this.gridViewOrder,"layout\\stkOrder.xml"),
        Tuple.Create(this.gridViewTrade,"layout\\stkTrade.xml"),
        Tuple.Create(this.gridViewPosition,"layout\\stkPosition.xml"),
        Tuple.Create(this.gridViewAssest,"layout\\stkAsset.xml")
      };
      layoutLst.ForEach(x => AppGuiLayoutHandler.LoadGridViewLayout(x.Item1, x.Item2));
    }


    private void updatePosition()
    {
      while (true)
      {
        if (isDisposedThread)
        {
          break;
        }
        if (isPositionChange == true)
        {

          MethodInvoker delegateGuiUpdater = new MethodInvoker(() =>
          {
            List<AppCommonPositionData> newPositions = this.presenter.LoadPosition();
            int posID = -1;
            int allPCnt = doUpdatePosition(newPositions, out posID);
            this.gridViewPosition.RefreshData();

            // posID is an index into the data source, and GetRowHandle turns it into the grid row
            // to select.
            int f_rh = this.gridViewPosition.GetRowHandle(posID);
            this.gridViewPosition.SelectRow(f_rh);

            this.UpdateVolumeTip(false);

            // A previous count of 0 counts as unset, so the first load only records a baseline.
            // After that, DoChangeCKEStatus runs only when the count changes, for example from 3
            // to 4.
            if (befPostionCnt == 0)
            {
              befPostionCnt = allPCnt;
            }
            if (allPCnt != befPostionCnt)
            {
              this.DoChangeCKEStatus();
              befPostionCnt = allPCnt;
            }
          });
          XtraGridHelper.UpdateGuiByInvoker(this, delegateGuiUpdater);

          isPositionChange = false;
        }
        Thread.Sleep(1000);
      }
    }

    /// <summary>
    /// 刷新持仓
    /// </summary>
    private int doUpdatePosition(List<AppCommonPositionData> data, out int dsID)
    {
      // Stays -1 when the focused row is not among the new positions.
      dsID = -1;
      var oldGuiSrc = this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
      // When both lists are empty there is nothing to merge, and the count is 0.
      if (data.Count <= 0 && oldGuiSrc.Count <= 0)
      {
        return 0;
      }
      // Maps each primary key to its old IsSelected flag, so checkmarks survive the reload.
      Dictionary<string, bool> t_slts = new Dictionary<string, bool>(oldGuiSrc.Count);
      oldGuiSrc.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);


      AppCommonPositionData focusedPosition = (AppCommonPositionData)this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle);
      AppCommonPositionData[] cp = data.ToArray();
      // The loop runs backwards so that RemoveAt(i) does not shift indices not yet visited. cp is
      // a snapshot that keeps pData aligned with data[i].
      for (int i = cp.Length - 1; i >= 0; i--)
      {
        AppCommonPositionData pData = cp[i];

        if (pData.IsCurrZeroPositionType() || pData.Position > 0)
        {
          if (t_slts.TryGetValue(pData.PrimaryKey, out bool b))
          {
            pData.IsSelected = b;
          }
          else
          {
            // A position not shown before takes the current select-all state.
            pData.IsSelected = is_position_AllSelected;
          }
        }
        else
        {
          // A dropped position also has its profit-calculation config deleted.
          PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.Stock, data[i].DispPrmKey);
          data.RemoveAt(i);
        }

        if (focusedPosition != null && pData.PrimaryKey == focusedPosition.PrimaryKey)
        {
          dsID = i;
        }
      }
      // Refilling the same list instance keeps the binding source attached, so RefreshData in
      // updatePosition shows the new rows.
      oldGuiSrc.Clear();
      oldGuiSrc.AddRange(data);
      t_slts = null;
      return oldGuiSrc.Count;
    }

    private void updateMarket()
    {
      while (true)
      {
        if (this.isDisposedThread)
        {
          break;
        }
        // The lock is static, so monitorSecurity is read under a lock shared with every instance
        // of the form.
        lock (XtraStockOrderForm.securityLocker)
        {
          // Setting isStopAutoUpdtMarket pauses the refresh without stopping the loop.
          if (this.isStopAutoUpdtMarket == false)
          {
            if (monitorSecurity != null)
            {
              var market = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityId, monitorSecurity.ExchangeId, true);
              UpdateMarket(market);
            }
          }
        }
        System.Threading.Thread.Sleep(1000);
      }
    }

  }
}
