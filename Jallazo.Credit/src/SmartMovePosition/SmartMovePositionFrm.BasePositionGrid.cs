/*
 * Drives the form's base-position grid and the controls tied to it: it builds the grid's columns
 * and editors, keeps its rows in step with the node's credit positions, tracks the select-all
 * state and refreshes prices on a loop. An edit or toggle changes a GBasketItemData row, asks the
 * presenter to recompute its price or percent, then calls ReCalcRunPosition. UptPrice loops until
 * isDisposed is set, writing market prices straight into the run-child, base and target lists and
 * sending only the grid refresh and funds label through BeginInvoke. UpdateBasePositions edits
 * copies of the bound lists and copies them back only when something changed. The check-box
 * handlers detach each other while they set state, so one toggle does not cascade into the other.
 */
#region Using Directives
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Threading;
using System.Windows.Forms;

#endregion
namespace Jallazo.Credit.SmartMovePosition
{
    public partial class SmartMovePositionFrm : XtraForm,ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>
    {
        /// <summary>
        /// Switches every dependent grid between volume mode and money-weight mode. Columns are
        /// addressed by index, so these indexes depend on the column order each grid was built
        /// with; for the base grid, 6 to 9 are CalcPriceType, CalcPercent, CalcPrice and CalcAmount
        /// from InitBasePositionGrid.
        /// </summary>
        void CeMoveByVolume_CheckedChanged(object sender, EventArgs e)
        {
            // Volume mode: target column 3 shows a quantity, the multiple input is shown, and the
            // money, sell-money and percent-adjust inputs are hidden.
            if (ceMoveByVolume.Checked)
            {
                gridViewTargetPosition.Columns[3].Caption="数量";
                lciMultiple.Visibility = LayoutVisibility.Always;
                lciMoney.Visibility = LayoutVisibility.Never;
                lciContainSellMoney.Visibility = LayoutVisibility.Never;
                lciContainSellMoneyTips.Visibility = LayoutVisibility.Never;

                gridViewRunBasket.Columns[1].Visible = true;
                // A column made visible again is placed right after column 0; without setting
                // VisibleIndex it would reappear wherever the grid puts it.
                gridViewRunBasket.Columns[1].VisibleIndex = gridViewRunBasket.Columns[0].VisibleIndex + 1;
                gridViewRunBasket.Columns[2].Visible = false;
                gridViewRunBasket.Columns[3].Visible = false;
                gridViewRunBasket.Columns[8].Visible = false;
                gridViewRunBasket.Columns[9].Visible = false;

                gridViewTargetPosition.Columns[4].Visible = false;
                gridViewTargetPosition.Columns[5].Visible = false;
                gridViewTargetPosition.Columns[6].Visible = false;
                gridViewTargetPosition.Columns[7].Visible = false;

                lciModifyPer.Visibility = LayoutVisibility.Never;
                lciModifyPerTip.Visibility = LayoutVisibility.Never;

                // Hides the whole price-conversion block, because conversion only matters when
                // weighting by money.
                gridViewBasePosition.Columns[6].Visible = false;
                gridViewBasePosition.Columns[7].Visible = false; 
                gridViewBasePosition.Columns[8].Visible = false;
                gridViewBasePosition.Columns[9].Visible = false;


                gridViewRunChilds.Columns[9].Visible = false;

            }
            else
            {
                // Money mode: target column 3 becomes a fund weight, and the money inputs replace
                // the multiple.
                gridViewTargetPosition.Columns[3].Caption="资金权重";
                lciMultiple.Visibility = LayoutVisibility.Never;
                lciMoney.Visibility = LayoutVisibility.Always;
                lciContainSellMoney.Visibility = LayoutVisibility.Always;
                lciContainSellMoneyTips.Visibility = LayoutVisibility.Always;

                gridViewRunBasket.Columns[1].Visible = false;
                gridViewRunBasket.Columns[2].Visible = true;
                // Each column that is shown again is chained after the previous one, so the block
                // reappears in order without gaps.
                gridViewRunBasket.Columns[2].VisibleIndex = gridViewRunBasket.Columns[0].VisibleIndex + 1;
                gridViewRunBasket.Columns[3].Visible = true;
                gridViewRunBasket.Columns[3].VisibleIndex = gridViewRunBasket.Columns[2].VisibleIndex + 1;

                gridViewRunBasket.Columns[8].Visible = true;
                gridViewRunBasket.Columns[8].VisibleIndex = gridViewRunBasket.Columns[7].VisibleIndex + 1;
                gridViewRunBasket.Columns[9].Visible = true;
                gridViewRunBasket.Columns[9].VisibleIndex = gridViewRunBasket.Columns[8].VisibleIndex + 1;


                gridViewTargetPosition.Columns[4].Visible = true;
                gridViewTargetPosition.Columns[4].VisibleIndex =  gridViewTargetPosition.Columns[3].VisibleIndex + 1;
                gridViewTargetPosition.Columns[5].Visible = true;
                gridViewTargetPosition.Columns[5].VisibleIndex = gridViewTargetPosition.Columns[4].VisibleIndex + 1;
                gridViewTargetPosition.Columns[6].Visible = true;
                gridViewTargetPosition.Columns[6].VisibleIndex = gridViewTargetPosition.Columns[5].VisibleIndex + 1;
                gridViewTargetPosition.Columns[7].Visible = true;
                gridViewTargetPosition.Columns[7].VisibleIndex = gridViewTargetPosition.Columns[6].VisibleIndex + 1;

                lciModifyPer.Visibility = LayoutVisibility.Always;
                lciModifyPerTip.Visibility = LayoutVisibility.Always;

                gridViewBasePosition.Columns[6].Visible = true;
                // For example, if column 5 sits at visible index 5, columns 6, 7, 8 and 9 land at
                // 6, 7, 8 and 9.
                gridViewBasePosition.Columns[6].VisibleIndex = gridViewBasePosition.Columns[5].VisibleIndex + 1; 
                gridViewBasePosition.Columns[7].Visible = true;
                gridViewBasePosition.Columns[7].VisibleIndex =  gridViewBasePosition.Columns[6].VisibleIndex + 1;  
                gridViewBasePosition.Columns[8].Visible = true;
                gridViewBasePosition.Columns[8].VisibleIndex = gridViewBasePosition.Columns[7].VisibleIndex + 1; 
                gridViewBasePosition.Columns[9].Visible = true;
                gridViewBasePosition.Columns[9].VisibleIndex = gridViewBasePosition.Columns[8].VisibleIndex + 1;

                gridViewRunChilds.Columns[9].Visible = true;
                gridViewRunChilds.Columns[9].VisibleIndex = gridViewBasePosition.Columns[8].VisibleIndex + 1;

            }

            // Drops the child rows computed under the old mode before the price refresh and
            // ReCalcRunPosition(true) run against the new one.
            bsRunPositionChild.Clear();

            UpdateCalcPrice();
            ReCalcRunPosition(true);
        }

        /// <summary>
        /// Polling loop, one pass per second, that runs until isDisposed is set. Each pass
        /// refreshes market prices in the run-child, base and target lists, then recalculates and
        /// repaints. Any exception ends only that pass, and the loop carries on.
        /// </summary>
        void UptPrice()
        {
            while (!this.isDisposed)
            {
                try{
                    
                    // Reads the bound list itself, so price changes land on the objects that the
                    // grid displays.
                    List<CreditRunPotionChildData> runPositions = bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
                    for(int i=0;i<runPositions.Count;i++)
                    {
                        CreditRunPotionChildData cpos =runPositions[i];
                        AppMarketData mk=PresenterHelper.FindCacheMarket(cpos.SecurityID,cpos.ExchangeID,true);
                        // A row with no cached market data keeps its previous price and money.
                        if(mk==null)continue;
                            cpos.LastPrice=mk.LastPrice;
                            cpos.PriceUpDownPercent=mk.PriceUpDownPercent;

                        // Predicted money uses the volume for the row's side. For example, buy '0'
                        // at 10.5 with BuyExcuteVolume 200 gives 2100. A row with any other
                        // direction keeps its old PredictMoney.
                        if(cpos.Direction=='0')// 买
                        {
                            cpos.PredictMoney=mk.LastPrice*cpos.BuyExcuteVolume;;
                        }
                        else if(cpos.Direction=='1')// 卖
                        {
                            cpos.PredictMoney=mk.LastPrice*cpos.SellExcuteVolume;;
                        }
                    }

                    List<GBasketItemData> gbpositions=bsBasePosition.DataSource as List<GBasketItemData>;
                    for(int i=0;i<gbpositions.Count;i++)
                    {
                        GBasketItemData gp=gbpositions[i];
                        AppMarketData mk=PresenterHelper.FindCacheMarket(gp.StockID,gp.ExchangeID,true);
                        if(mk!=null)
                        {
                            // The price is stored twice: as a 3-decimal string for display and as
                            // a double for later arithmetic. Money is price times volume, e.g.
                            // 12.345 × 1000 = 12345.
                            gp.LastPrice=mk.LastPrice.ToString("f3");
                            gp.LastPrice_D=mk.LastPrice;
                            gp.Money = mk.LastPrice * gp.Volume;

                        }

                        // Only rows priced from the live market (latest, bid one, ask one) are
                        // re-priced each pass. Rows with another price type keep their set
                        // CalcPrice.
                        if(new string[]{"最新","买一","卖一"}.Contains(gp.CalcPriceType))
                        {
                            this.presenter.UptCalcPrice(gp) ;
                        }
                    }

                    List<GBasketItemData> gpositions=bsTargetPosition.DataSource as List<GBasketItemData>;
                    for(int i=0;i<gpositions.Count;i++)
                    {
                        GBasketItemData gp=gpositions[i];
                        // Target rows follow the same rule, though their own LastPrice is not
                        // touched here.
                        if(new string[]{"最新","买一","卖一"}.Contains(gp.CalcPriceType))
                        {
                            this.presenter.UptCalcPrice(gp) ;
                        }
                    }

                    
                    // While a cell in the run-child grid is being edited, recalculation and
                    // repaint are skipped for that second, so the open edit is not recalculated
                    // underneath the user.
                    if(gridViewRunChilds.IsEditing)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    ReCalcRunPosition(false);
                    UpdateRunPositionBasket();
                    // Falls back to 0 when the node has no credit asset data or no UsefulMoney
                    // value.
                    double assetAvailable=PresenterHelper.GetCreditAssetDataByServerID(this.CurrentNodeID)?.UsefulMoney??0;
                    // BeginInvoke needs a window handle. Before the handle exists, only the
                    // repaint is skipped, because the data changes above are already in the lists.
                    if(this.IsHandleCreated)
                    {
                        // Grid refresh and label text are marshalled to the UI thread. The money
                        // value is formatted with N2, e.g. 12345.6 shows as 12,345.60.
                        this.BeginInvoke(new Action(delegate(){
                            gridViewBasePosition.RefreshData();
                            gridViewRunBasket.RefreshData();
                            lcAvailableAsset.Text=string.Format("可用资金：{0:N2}  ",assetAvailable);
                            }));
                    }
                }catch{}

                

                System.Threading.Thread.Sleep(1000);
            }

        }

        /// <summary>
        /// Handles a click on a row's selection box. It writes the new state to the focused row,
        /// re-derives the select-all boxes and recalculates the run positions.
        /// </summary>
        void RepostioryBasePostionEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce=sender as CheckEdit;
            
            // The in-place editor belongs to the focused row, so that row is the one being
            // toggled.
            GBasketItemData gd=gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            gd.IsSelected=ce.Checked;
              DoUpdateBasePostionCKEStatus();
              ReCalcRunPosition(true);
        }
        /// <summary>
        /// Builds the base grid's columns. The binding source starts with typeof(GBasketItemData),
        /// so field names resolve before any list is assigned. The column order set here is what
        /// the index-based code elsewhere relies on.
        /// </summary>
        void InitBasePositionGrid()
        {
            bsBasePosition=new BindingSource();
            bsBasePosition.DataSource=typeof(GBasketItemData);
            
            this.gridBasePosition.DataSource=bsBasePosition;

            gridViewBasePosition.Columns.Clear();
            // Each tuple is (field name, caption, numeric format). An empty format leaves the cell
            // unformatted, and "N2" shows two decimals with group separators.
            Tuple<string ,string,string>[] columns=new Tuple<string ,string,string>[]{
                new Tuple<string ,string,string>("IsSelected"      ," "      ,"" ),// 选中
                new Tuple<string ,string,string>("StockID"          ,"代码"     ,"" ),// 代码
                new Tuple<string ,string,string>("SecurityName"     ,"名称"     ,"" ),// 名称
                new Tuple<string ,string,string>("Volume"           ,"数量"     ,"" ),
                new Tuple<string ,string,string>("LastPrice"        ,"最新价"    ,"" ), // 现价
                new Tuple<string ,string,string>("Money"            ,"市值"     ,"N2" ),
                new Tuple<string ,string,string>("CalcPriceType"    ,"折算类型"    ,"" ),// 折算类型
                new Tuple<string ,string,string>("CalcPercent"      ,"折算幅度(%)"    ,"" ),
                new Tuple<string ,string,string>("CalcPrice"        ,"折算价格"    ,"" ),
                new Tuple<string ,string,string>("CalcAmount"       ,"折算金额"    ,"N2" )// 折算市值
            };
            DevExpress.XtraGrid.Columns.GridColumn[] cols=new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for(int i=0;i< columns.Length;i++)
            {
                cols[i]=new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewBasePosition.Columns.Add(cols[i]);
                cols[i].Visible=true;
                cols[i].FieldName=columns[i].Item1 ;                
                cols[i].Caption=columns[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment=HorzAlignment.Center;
                cols[i].AppearanceCell.TextOptions.HAlignment=HorzAlignment.Center;
                if(!string.IsNullOrEmpty(columns[i].Item3))
                {
                    cols[i].DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
                    cols[i].DisplayFormat.FormatString=columns[i].Item3;                    
                }

                // Only the selection, price-type, percent and price columns get editors and can be
                // edited; every other column is read-only.
                switch(cols[i].FieldName)
                {
                    case "IsSelected":
                        cols[i].Width=20;
                        cols[i].OptionsColumn.AllowEdit =true;
                        var rCkeItem=new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                        rCkeItem.CheckedChanged+= new EventHandler(RepostioryBasePostionEdit_CheckedChanged);
                        cols[i].ColumnEdit=rCkeItem;
                        
                        break;
                    case "CalcPriceType":
                        cols[i].OptionsColumn.AllowEdit =true;
                        // DisableTextEditor stops typed input, so the value can only be one of the
                        // priceTypes items.
                        var rCPT=new DevExpress.XtraEditors.Repository.RepositoryItemComboBox()
                        {
                             BorderStyle =DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                              TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor
                        };                        
                        rCPT.Items.AddRange(priceTypes);
                        rCPT.SelectedIndexChanged+=new EventHandler(RepositoryCalcPriceType_SelectedIndexChanged);
                        cols[i].ColumnEdit=rCPT;
                        break;
                    case "CalcPercent":
                        cols[i].OptionsColumn.AllowEdit =true;
                        // The conversion percent is held between -10 and 10.
                        var rcPercent=new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit(){
                             BorderStyle =DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                             MinValue =-10M,
                             MaxValue=10M
                        };
                        rcPercent.ValueChanged+= new EventHandler(RepositoryCalcPercent_ValueChanged);
                        cols[i].ColumnEdit=rcPercent;
                        break;
                    case "CalcPrice":
                        cols[i].OptionsColumn.AllowEdit =true;
                        // The conversion price is non-negative and steps by 0.01.
                        var rCalcAmount=new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit(){
                             BorderStyle =DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                             Increment=0.01M,
                             MinValue = 0M,
                            MaxValue = decimal.MaxValue
                            };
                        rCalcAmount.ValueChanged+= new EventHandler(RepositoryCalcPrice_ValueChanged);
                        cols[i].ColumnEdit=rCalcAmount;
                        break;
                    default:
                        cols[i].OptionsColumn.AllowEdit=false;
                        break;
                }

            }


        }

       

        /// <summary>
        /// The editors are shared repository items, so sender is the in-place editor and the row
        /// comes from the focus. A new price type makes the presenter recompute that row's price.
        /// </summary>
        void RepositoryCalcPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GBasketItemData gd=gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if(gd!=null)
            {
                gd.CalcPriceType= (sender as DevExpress.XtraEditors.ComboBoxEdit).Text ;
                this.presenter.UptCalcPrice(gd);
            }
        }
        /// <summary>
        /// Editing the price works back to the percent, but only when
        /// PresenterHelper.FindCreditSecurity finds the row's PrmKey. Otherwise the price is stored
        /// alone.
        /// </summary>
        void RepositoryCalcPrice_ValueChanged(object sender, EventArgs e)
        {
            GBasketItemData gd=gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            
            if(gd!=null)
            {
                gd.CalcPrice=(double)(sender as DevExpress.XtraEditors.SpinEdit).Value ;
                if(PresenterHelper.FindCreditSecurity(gd.PrmKey)!=null){
                    this.presenter.UptCalcPercent(gd);
                }
            }
        }
        /// <summary>
        /// The reverse of the price edit: a new percent makes the presenter recompute the price.
        /// </summary>
        void RepositoryCalcPercent_ValueChanged(object sender, EventArgs e)
        {
            GBasketItemData gd=gridViewBasePosition.GetRow(gridViewBasePosition.FocusedRowHandle) as GBasketItemData;
            if(gd!=null)
            {
                gd.CalcPercent= (double)(sender as DevExpress.XtraEditors.SpinEdit).Value ;
                this.presenter.UptCalcPrice(gd);
               
            }
        }
        /// <summary>
        /// Switching between current and available holdings relabels the volume columns in both
        /// grids, then reloads the volumes for the new mode.
        /// </summary>
        private void RgBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            gridViewBasePosition.Columns[3].Caption = basePositionName;
            gridViewRunChilds.Columns[5].Caption = basePositionName;
            // Setting this can raise CeCheckAll_CheckedChanged, which selects every row before the
            // reload.
            ceCheckAll.Checked=true;
            UpdateBasePositions();
            ReCalcRunPosition(true);


        }


        /// <summary>
        /// Brings the base list, and the target list when it mirrors holdings, in line with the
        /// node's credit positions. It drops rows that are gone or have zero volume, updates
        /// changed volumes and adds new holdings. It writes back only when a list actually changed.
        /// </summary>
        void UpdateBasePositions()
        {
            bool currChanget=false,targetChanged=false;
            var mkCreditPositions=PresenterHelper.GetSmartCreditPositions(this.CurrentNodeID) ;
            List<GBasketItemData> ps = bsBasePosition.DataSource as List<GBasketItemData>;
            // Works on a copy, so the bound list keeps its old rows while the new set is built; ps
            // still supplies each row's earlier settings.
            List<GBasketItemData> bspoistions = new List<GBasketItemData>(ps);
            List<GBasketItemData> tpos=null;
            List<GBasketItemData> tpossitions=null;
            // The target list is reconciled only when the basket is the current or available
            // holdings, because only then does it mirror live positions.
            if ( new string[]{"当前持仓","可用持仓"}.Contains( curBasketName))
            {
                // 当前持仓和可用持仓条件下，目标持仓梆定当前持仓
                tpossitions=bsTargetPosition.DataSource as List<GBasketItemData>;
                if(tpossitions!=null)
                {
                     tpos=new List<GBasketItemData>(tpossitions);
                }
            }
            GBasketItemData gd;

            // Walks backwards so RemoveAt does not skip the element that shifts into the freed
            // slot.
            for (int i = bspoistions.Count - 1; i >= 0; i--)
            {
                GBasketItemData it = bspoistions[i];
                // A row survives only if a position matches on all four of investor, shareholder,
                // exchange and security.
                var find = mkCreditPositions.FirstOrDefault(x=> x.InvestorID==it.InvestorId && x.ShareholderID==it.ShareHolderId && x.ExchangeIDStr==it.ExchangeID && x.SecurityID==it.StockID);
                if (find== null)
                {
           
                    bspoistions.RemoveAt(i);
                    currChanget=true;
                }
            }
            
            for (int i = 0; i < mkCreditPositions.Length; i++)
            {
                AppCreditPositionData sp = mkCreditPositions[i];
                int volume=0;
                
                // Selected index 0 uses the current position, and any other index uses the
                // available position.
                if(rgBase.SelectedIndex==0)
                {
                    volume=sp.CurrentPosition;
                }
                else
                {
                    volume=sp.AvailablePosition;
                }
                // 在临末盘的底仓里找到
                gd = bspoistions.Find(x =>x.PrmKey== sp.DispPrmKey);
                if (gd != null)
                {
                    
                    // A positive volume overwrites both Volume and ExecuteVolume; a zero or
                    // negative volume removes the row. Only a real volume difference counts as a
                    // change.
                    if (volume>0 )
                    {
                        if(gd.Volume!=volume){
                            currChanget=true;
                        }
                        gd.Volume = volume;
                        gd.ExecuteVolume=volume;
                    }
                    else
                    {
                        bspoistions.Remove(gd);
                        currChanget=true;
                    }
                    
                }
                // 无底仓 有持仓
                else if(volume>0)
                {
                    // A new holding starts with the default sell percent and price type.
                    var tp=new GBasketItemData()
                    {
                        StockID = sp.SecurityID,
                        ExchangeID =sp.ExchangeIDStr ,
                        SecurityName = sp.SecurityName,
                        Volume = volume,
                        CalcPercent=defaultSellCalcPer,
                        CalcPriceType=defaultSellPriceType
                        
                    };

                    // If the original list still holds a row with this key, its selection, percent
                    // and price type carry over.
                    GBasketItemData find=ps.Find(x => x!=null&&  x.PrmKey==sp.DispPrmKey);
                    if(find!=null)
                    {
                        tp.IsSelected=find.IsSelected ;
                        tp.CalcPercent=find.CalcPercent ;
                        tp.CalcPriceType=find.CalcPriceType ;
                    }

                    // Fills in the new row's price, its execute volume from BasePercent and, when
                    // a cached quote exists, its last price and market value.
                    presenter.UptCalcPrice(tp) ;
                    presenter.CalcExecuteVolume(tp,this.BasePercent);
                    AppMarketData mk=PresenterHelper.FindCacheMarket(tp.StockID,tp.ExchangeID,true);
                    if(mk!=null)
                    {
                        tp.LastPrice=mk.LastPrice.ToString("f3");
                        tp.Money = mk.LastPrice * tp.Volume;

                    }
                    
                    bspoistions.Add( tp);
                    currChanget=true;
                }

                // 目标持仓绑定当前持仓时
                if(tpossitions!=null && tpossitions.Count>0)
                {
                    // The target side picks its volume from the basket name, not from rgBase, so
                    // the two lists can follow different measures.
                    if("当前持仓".Equals(curBasketName) )
                    {
                        volume=sp.CurrentPosition;
                    }
                    else 
                    {
                        volume=sp.AvailablePosition;
                    }
                    gd = tpos.Find(x => x != null && x.PrmKey == sp.DispPrmKey);
                    if (gd != null)
                    {
                        if (volume > 0)
                        {
                            // A target row whose CheckFlag is 0 keeps its volume even when the
                            // holding changes.
                            if(gd.Volume != volume && gd.CheckFlag!=0)
                            {
                                targetChanged=true;
                                gd.Volume = volume;
                            }
                        }
                        // 在底仓中找到的持仓为零，删除
                        else
                        {
                            tpos.Remove(gd);
                            targetChanged=true;
                        }
                    }
                    // 底仓找不到
                    else if(volume>0)
                    {
                        // A holding missing from the target list is added with the default buy
                        // percent and price type.
                        gd = new GBasketItemData()
                        {
                            StockID = sp.SecurityID,  
                            ExchangeID = sp.ExchangeIDStr,
                            SecurityName = sp.SecurityName,
                            Volume = volume,
                            CalcPercent= defaultBuyCalcPer,
                            CalcPriceType=defaultBuyPriceType
                            
                        };
                        presenter.UptCalcPrice(gd);
                        tpos.Add(gd);
                        targetChanged=true;
                    }
                }

            }
            // Refills the original list objects instead of assigning new ones, so the binding
            // sources keep the same instances.
            if(currChanget||targetChanged)
            {
                if(currChanget){
                    ps.Clear();ps.AddRange(bspoistions);}
                if(targetChanged){
                    tpossitions.Clear();tpossitions.AddRange(tpos);
                }
            }

        }

        /// <summary>
        /// Derives the select-all and invert boxes from the rows' IsSelected flags. With an empty
        /// or unbound list, nothing changes.
        /// </summary>
        void DoUpdateBasePostionCKEStatus()
        {
            List<GBasketItemData> ps = bsBasePosition.DataSource as List<GBasketItemData>;
            if (ps!=null && ps.Count > 0)
            {
                // choche counts selected rows, escape counts unselected rows, and x counts all
                // rows.
                int choche=0,x=0,escape=0;
                for(int i=0;i< ps.Count;i++){
                    if(ps[i].IsSelected){
                        choche++;                        
                    }
                    else
                    {
                        escape++;
                    }
                    x++;
                }

                // Handlers are detached while the boxes are set from code; otherwise setting
                // Checked would run the row-toggling handlers again.
                ceCheckAll.CheckedChanged-= new EventHandler(this.CeCheckAll_CheckedChanged);
                ceCheckOther.CheckedChanged-= new EventHandler(this.CeCheckOther_CheckedChanged);
                // A mixed selection shows select-all as checked but grey. For example, 2 of 3 rows
                // selected gives checked and grey.
                if(choche>0 && escape>0){
                    
                    ceCheckAll.Checked=true;
                    ceCheckAll.Properties.Appearance.ForeColor=System.Drawing.Color.Gray;
                }
                // All rows selected gives checked and gold, and clears the invert box.
                if(choche==x){
                    ceCheckAll.Checked=true;
                    ceCheckOther.Checked=false;
                    ceCheckAll.Properties.Appearance.ForeColor=System.Drawing.Color.Gold;
                }
                // No rows selected gives unchecked and gold.
                if(escape == x){
                    ceCheckAll.Checked=false;
                    ceCheckAll.Properties.Appearance.ForeColor=System.Drawing.Color.Gold;
                }
                ceCheckAll.CheckedChanged+= new EventHandler(this.CeCheckAll_CheckedChanged);
                ceCheckOther.CheckedChanged+= new EventHandler(this.CeCheckOther_CheckedChanged);
            }


        }

        /// <summary>
        /// When checked, this flips every visible row's selection and recalculates. Either way, the
        /// box states are then re-derived from the rows.
        /// </summary>
        void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            if(ceCheckOther.Checked){
                if(ceCheckAll.Checked){
                    // Select-all is unchecked with its handler detached, so the change does not
                    // deselect every row before the flip.
                    ceCheckAll.CheckedChanged-=new EventHandler(this.CeCheckAll_CheckedChanged);
                    ceCheckAll.Checked=false;
                    ceCheckAll.CheckedChanged+=new EventHandler(this.CeCheckAll_CheckedChanged);
                }
                // RowCount and GetRow(i) work on visible row handles, so rows hidden by a filter
                // are not flipped.
                for( int i=0, l = gridViewBasePosition.RowCount;i<l;i++){
                    GBasketItemData it=(GBasketItemData)gridViewBasePosition.GetRow(i);

                    it.IsSelected=it.IsSelected==true?false:true;

                } 
                gridViewBasePosition.RefreshData();
                ReCalcRunPosition(true);
              

            }
             DoUpdateBasePostionCKEStatus();
        }

        /// <summary>
        /// Gives every visible row the select-all state and recalculates. Unchecking the invert box
        /// first runs its handler, which, when unchecked, only re-derives the box states.
        /// </summary>
        void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            ceCheckOther.Checked=false;
            
            for( int i=0, l = gridViewBasePosition.RowCount;i<l;i++){

                GBasketItemData it=(GBasketItemData)gridViewBasePosition.GetRow(i);
                it.IsSelected = ceCheckAll.Checked;

            }

            gridViewBasePosition.RefreshData();
            ReCalcRunPosition(true);

            DoUpdateBasePostionCKEStatus();
        }
    }
}
