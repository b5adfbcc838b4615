/*
 * Copies the values a user has ticked on the strategy-setting form into a buy-side and a sell-side
 * BTRStrategySetting object. The method branches on the trade method type. Each branch reads one
 * group of editors and writes a field only when its check box is ticked, so unticked fields keep
 * what the objects already held; the Normal branch's upper-limit tick reset is the one exception.
 * The buy object is filled from the plain controls and the sell object from the matching sell-side
 * controls. After the branch, direction, execution volume and delayed start time go to the buy
 * object and are copied to the sell object, replacing any Volume the Normal or EP branch wrote.
 */
using System;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes form values into the two objects passed in. It never assigns new objects to the
        /// ref parameters; it only changes properties of the instances received, so callers see the
        /// changes through their own references. setting is the buy-side target and setting_Sell
        /// the sell-side one. Nothing is returned.
        /// </summary>
        private void MdfyStrategySetting(Jallazo.Common.TradeMethodType methodType, ref Jallazo.Common.MetaData.BTRStrategySetting setting, ref Jallazo.Common.MetaData.BTRStrategySetting setting_Sell)
        {
            // A null buy-side object ends the call before any control is read, so neither object
            // is touched, even a non-null sell-side one. A method type with no case in the switch
            // skips straight to the direction, volume and start-time blocks.
            if (setting == null) return;
            // 根据交易方式类型从Form中获取对应的控制参数值
            switch(methodType)
			{
                // Normal branch: sets price type, tick, volume and limit price for each side.
                // Unlike EP, it also resets the tick for upper-limit pricing and stores a fixed
                // price.
                case Common.TradeMethodType.Normal:
                    if (this.ck_Nml_PriceType.Checked)
                    {
                        // BasketType picks which lookup array maps the combo position to a
                        // MonitorPriceType, so the same combo index can mean a different price
                        // type in basket mode. The combo must have a selection, because a
                        // SelectedIndex of -1 cannot index either array.
                        setting.PriceTypeEnum = BasketType?(Common.MonitorPriceType)priceTypes[this.cbeNormalPriceType.SelectedIndex]:(Common.MonitorPriceType)priceType[this.cbeNormalPriceType.SelectedIndex];
                    }
                    if (this.ck_Nml_Ticks.Checked)
                    {
                        // The int cast truncates the spin editor's decimal value toward zero, so
                        // 2.7 becomes 2. Every tick write in this method sets TickChanged to true
                        // alongside it, including the upper-limit resets.
                        setting.Tick = (int)this.spTick.Value;
                        //委托超时类时，超时撤单
                        setting.TickChanged = true;
                    }					
					
					//若当前报价类型为高价则 tick设置为0
					if (setting.PriceTypeEnum == Common.MonitorPriceType.UPPER_LIMIT)
					{
						// This check runs after the tick check box and reads the object's current
						// price type, not the combo. It therefore overrides a user-entered tick,
						// and it also fires when an upper-limit type was already stored and the
						// price-type box is unticked. Example: price type UPPER_LIMIT with a tick
						// of 3 entered ends as Tick 0.
						setting.Tick = 0;
						setting.TickChanged = true;
					}
					
                    if (this.ck_Nml_Volume.Checked)
                    {
                        // This per-side volume can be replaced later. If the execution-volume box
                        // near the end of the method is ticked, both sides' Volume is overwritten
                        // with that single value.
                        setting.Volume = (int)this.teVolume.Value;
                    }
               
                    if (this.ck_Nml_Price.Checked)
                    {
                        // The limit price is taken through a double cast, so unlike tick and
                        // volume it keeps its fractional part.
                        setting.Price = (double)this.tePrice.Value;
                    }

                   
					//sell
                    if (this.ck_Nml_PriceType_Sell.Checked)
                    {
                        // The sell side reads its own combo but uses the same BasketType-dependent
                        // arrays as the buy side, so both legs follow one mapping rule.
                        setting_Sell.PriceTypeEnum = BasketType ? (Common.MonitorPriceType)priceTypes[this.cbeNormalPriceType_Sell.SelectedIndex] : (Common.MonitorPriceType)priceType[this.cbeNormalPriceType_Sell.SelectedIndex];
                    }
                    if (this.ck_Nml_Ticks_Sell.Checked)
                    {
                        setting_Sell.Tick = (int)this.spTick_Sell.Value;
                        //委托超时类时，超时撤单
                        setting_Sell.TickChanged = true;
                    }
					
					//若当前报价类型为高价则 tick设置为0	
					if (setting_Sell != null && setting_Sell.PriceTypeEnum == Common.MonitorPriceType.UPPER_LIMIT)
					{
						// Applies the same upper-limit reset as the buy side, placed after the
						// sell tick so it wins over it. It is skipped when no sell object was
						// supplied.
						setting_Sell.Tick = 0;
						setting_Sell.TickChanged = true;
					}
                    if (this.ck_Nml_Volume_Sell.Checked)
                    {
                        setting_Sell.Volume = (int)this.teVolume_Sell.Value;
                    }
                    if (this.ck_Nml_Price_Sell.Checked)
                    {
                        setting_Sell.Price = (double)this.tePrice_Sell.Value;
                    }

                    break;

				// EP branch: mirrors Normal for price type, tick and volume, but takes a trigger
				// time instead of a limit price. It has no upper-limit tick reset, so an entered
				// tick is kept even with upper-limit pricing.
				case Common.TradeMethodType.EP:

                    if (this.ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum = BasketType ? (Common.MonitorPriceType)priceTypes[this.cbeNormalPriceType.SelectedIndex] : (Common.MonitorPriceType)priceType[this.cbeNormalPriceType.SelectedIndex];
                    }
                    if (this.ck_Nml_Ticks.Checked)
                    {
                        setting.Tick = (int)this.spTick.Value;
                        //委托超时类时，超时撤单
                        setting.TickChanged = true;
                    }
                    if (this.ck_Nml_Volume.Checked)
                    {
                        setting.Volume = (int)this.teVolume.Value;
                    }
                    if (this.ck_Nml_TriggerTime.Checked)
                    {
                        // EditValue is unboxed to DateTime, so the editor must hold a DateTime
                        // when the box is ticked. The full DateTime is stored, not a formatted
                        // string as in the TWAP, VWAP and iceberg branches.
                        setting.TriggerTime = (DateTime)this.teTriggerTime.EditValue;
                    }

                    //sell
                    if (this.ck_Nml_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceTypeEnum = BasketType ? (Common.MonitorPriceType)priceTypes[this.cbeNormalPriceType_Sell.SelectedIndex] : (Common.MonitorPriceType)priceType[this.cbeNormalPriceType_Sell.SelectedIndex];
                    }
                    if (this.ck_Nml_Ticks_Sell.Checked)
                    {
                        setting_Sell.Tick = (int)this.spTick_Sell.Value;
                        //委托超时类时，超时撤单
                        setting_Sell.TickChanged = true;
                    }
                    if (this.ck_Nml_Volume_Sell.Checked)
                    {
                        setting_Sell.Volume = (int)this.teVolume_Sell.Value;
                    }
                    if (this.ck_Nml_TriggerTime_Sell.Checked)
                    {
                        setting_Sell.TriggerTime = (DateTime)this.teTriggerTime_Sell.EditValue;
                    }


                    break;
                // POV branch: sets trigger depth, execution ratio and order interval for each
                // side.
                case Common.TradeMethodType.POV:
                    if (this.ck_POV_Depth.Checked)
                    {
                        // Depth is the combo position plus one. The first item (index 0) means
                        // depth 1 and the fifth means depth 5, which holds only while the items
                        // are listed in depth order.
                        setting.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1;
                    }
                    if (this.ck_POV_Radio.Checked)
                    {
                        // The spin holds a percentage and the setting stores a fraction: 25
                        // becomes 0.25 and 100 becomes 1.0.
                        setting.ExecutionRatio = (double)this.spinTPOVRatio.Value / 100;
                    }
                    if (this.ck_POV_Inter.Checked)
                    {
                        // The int cast truncates the interval to a whole number, so 1.9 is stored
                        // as 1.
                        setting.OrderInsertFreq = (int)this.spinTPOVFreq.Value;
                    }

                    //sell
                    if (this.ck_POV_Depth_Sell.Checked)
                    {
                        // The sell side applies the same index-plus-one and divide-by-100
                        // conversions, using its own controls.
                        setting_Sell.TriggerDepth = this.cmbTPOVDepth_Sell.SelectedIndex + 1;
                    }
                    if (this.ck_POV_Radio_Sell.Checked)
                    {
                        setting_Sell.ExecutionRatio = (double)this.spinTPOVRatio_Sell.Value / 100;
                    }
                    if (this.ck_POV_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)this.spinTPOVFreq_Sell.Value;
                    }

                   

                    break;
                // TWAP branch: time window, interval, price type, price offset, volume priority,
                // retry count, delay and minimum-volume check for each side.
                case Common.TradeMethodType.TWAP:

                    if (this.ck_TWAP_BeginTime.Checked)
                    {
                        // Only the time of day is kept, as six digits in HHmmss form, so 9:30:05
                        // becomes 093005. Any date part in the editor is dropped.
                        setting.StartTime = ((DateTime)this.timeNTWAPStart.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAP_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAP_Inter.Checked)
                    {
                        setting.OrderInsertFreq = (int)this.spinNTWAPFreq.Value;
                    }
                    if (this.ck_TWAP_PriceType.Checked)
                    {
                        // The combo position indexes suanfaPriceType, and the result is cast
                        // through S05OrderPriceType to the char code that PriceType stores. The
                        // combo needs a selection for the lookup to succeed.
                        setting.PriceType = (char)(Common.structs.S05OrderPriceType)suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
                    }
                    // The offset is applied only when its layout item is shown as well as ticked.
                    // A hidden offset group leaves folat and PriceTick unchanged even if its check
                    // box is still ticked.
                    if (this.lciTWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.ck_TWAP_PriceFloatTick.Checked)//报价设置
                    {
                        if (this.cmbTwapRadioType.SelectedIndex == 0)
                        {
                            // Percentage mode: folat becomes a price multiplier and PriceTick is
                            // zeroed. For example, 2 in the spin gives folat 1.02 and PriceTick 0.
                            double aa = (double)this.spTWAPRatio.Value / 100;
                            setting.folat = 1 + aa;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            // Tick mode: the spin value becomes a whole tick count and folat is
                            // reset to 1, so only one of the two offsets is in effect after this
                            // block. For example, 3 gives PriceTick 3 and folat 1.
                            setting.PriceTick = (int)this.spTWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }

                    if (this.ck_TWAP_VolumeType.Checked)
                    {
                        // Only combo indexes 0 and 1 are mapped. Any other selection, including
                        // none, leaves Priority unchanged.
                        switch (this.cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = (char)(Common.structs.TwapPriorityType.BEFORE); //优先先手
                                break;
                            case 1:
                                setting.Priority = (char)(Common.structs.TwapPriorityType.AFTER); //优先后手
                                break;
                        }
                    }


                    if (this.ck_TWAP_ErrNum.Checked)
                    {
                        if (this.cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            // Index 0 stores -1 instead of a count, which is a different meaning
                            // from the spin value stored for any other choice.
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)this.spTWAPErroNum.Value;
                        }
                    }
                    if(this.cke_Twap_Delay.Checked)
                    {
                        // Delay and delay batch are set together from one check box, so one cannot
                        // be changed without the other.
                        setting.TimeDelay = (int)this.sp_Twap_Delay.Value;
                        setting.TimeDelayStockBatch = (int)this.sp_Twap_DelayBatch.Value;
                    }
                    // The minimum-volume check is applied only when its layout item is shown. When
                    // the item is hidden, VolumeCheckMin keeps its previous value.
                    if(this.lci_TWAP_CheckMinVol1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        //勾选容差检查
                        if(this.ck_TWAP_CheckMinVol.Checked)
                        {
                            // Starting at 0 means any choice other than index 1 stores 0. A failed
                            // parse also leaves 0, because int.TryParse writes 0 to its out
                            // argument on failure.
                            int  checkMinVol = 0;
                            //设置为自定义
                            if (this.cbe_TWAP_CheckMinVol.SelectedIndex == 1)
                            {
                                // Text such as 500 gives 500. Empty, non-numeric or out-of-range
                                // text gives 0 instead of throwing.
                                int.TryParse(this.txt_TWAP_CheckMinVol.Text,out checkMinVol);                                
                            }

                            setting.VolumeCheckMin = checkMinVol;

                        }
                    }







                    //卖出类设置
                    if (this.ck_TWAP_BeginTime_Sell.Checked)
                    {
                        // The sell-side TWAP block repeats the buy-side steps field for field,
                        // reading the sell controls and writing setting_Sell, so the two legs can
                        // hold different values.
                        setting_Sell.StartTime = ((DateTime)this.timeNTWAPStart_Sell.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAP_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeNTWAPEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAP_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)this.spinNTWAPFreq_Sell.Value;
                    }
                    if (this.ck_TWAP_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)(Common.structs.S05OrderPriceType)suanfaPriceType[this.cbeTwapPriceType_Sell.SelectedIndex];
                    }
                    if (this.lciTWAPRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.ck_TWAP_PriceFloatTick_Sell.Checked)//报价设置
                    {
                        if (this.cmbTwapRadioType_Sell.SelectedIndex == 0)
                        {
                            double aa = (double)this.spTWAPRatio_Sell.Value / 100;
                            setting_Sell.folat = 1 + aa;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.PriceTick = (int)this.spTWAPRatio_Sell.Value;
                            setting_Sell.folat = 1;
                        }
                    }

                    if (this.ck_TWAP_VolumeType_Sell.Checked)
                    {
                        switch (this.cbVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.Priority = (char)(Common.structs.TwapPriorityType.BEFORE); //优先先手
                                break;
                            case 1:
                                setting_Sell.Priority = (char)(Common.structs.TwapPriorityType.AFTER); //优先后手
                                break;
                        }
                    }

                    if (this.ck_TWAP_ErrNum_Sell.Checked)
                    {
                        if (this.cmbTwapErroTryType_Sell.SelectedIndex == 0)
                        {
                            setting_Sell.iErrorNumber = -1;
                        }
                        else
                        {
                            setting_Sell.iErrorNumber = (int)this.spTWAPErroNum_Sell.Value;
                        }
                    }
                    if (this.cke_Twap_SellDelay.Checked)
                    {
                        // The sell delay comes from its own check box and spins, independent of
                        // the buy-side delay.
                        setting_Sell.TimeDelay = (int)this.sp_Twap_SellDelay.Value;
                        setting_Sell.TimeDelayStockBatch = (int)this.sp_Twap_SellDelayBatch.Value;
                    }
                    // The sell minimum-volume check has its own layout item and check box, with
                    // the same 0 default and parse rule as the buy side.
                    if (this.lci_TWAPSell_CheckMinVol1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        //勾选容差检查
                        if (this.ck_TWAPSell_CheckMinVol.Checked)
                        {
                            int checkMinVol = 0;
                            //设置为自定义
                            if (this.cbe_TWAPSell_CheckMinVol.SelectedIndex == 1)
                            {
                                int.TryParse(this.txt_TWAPSell_CheckMinVol.Text, out checkMinVol);
                            }

                            setting_Sell.VolumeCheckMin = checkMinVol;

                        }
                    }

                   
                    break;
                // AlgoPack branch: the same time, interval, price-type, offset, priority and delay
                // handling as TWAP, plus a final-trade mode and an automatic-volume index. It has
                // no retry count or minimum-volume check.
                case Common.TradeMethodType.AlgoPack:
                    if (this.ck_TWAPAdd_BeginTime.Checked)
                    {
                        // Start and end times are stored as HHmmss strings, as in the TWAP branch.
                        setting.StartTime = ((DateTime)this.timeTWAPAddStart.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAPAdd_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeTWAPAddEnd.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAPAdd_Inter.Checked)
                    {
                        setting.OrderInsertFreq = (int)this.spinTWAPAddFreq.Value;
                    }
                    if (this.ck_TWAPAdd_PriceType.Checked)
                    {
                        setting.PriceType = (char)(Common.structs.S05OrderPriceType)this.suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
                    }
                    if (this.lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.ck_TWAPAdd_PriceFloatTick.Checked)//报价设置
                    {
                        if (this.cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            double a = (double)this.spTWAPAddRatio.Value / 100;
                            setting.folat = 1 + a;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)this.spTWAPAddRatio.Value;
                            setting.folat = 1;
                        }
                    }

                    if (this.ck_TWAPAdd_VolumeType.Checked)
                    {
                        switch (this.cbTwapAddVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = (char)(Common.structs.TwapPriorityType.BEFORE); //优先先手
                                break;
                            case 1:
                                setting.Priority = (char)(Common.structs.TwapPriorityType.AFTER); //优先后手
                                break;
                        }

                    }
                    if (this.ck_TWAPAdd_FinalTrade.Checked)
                    {
                        // Index 0 selects PUTTHROUGH for the remaining volume. Any other index,
                        // including no selection, selects FREEZE, so this field is always written
                        // when the box is ticked.
                        if (this.cbeTwapAddLeftVolTradeType.SelectedIndex == 0)
                        {
                            setting.FinalTrade = (char)(Common.structs.TwapFinalTradeType.PUTTHROUGH);//以对手价方式处理剩余数量
                        }
                        else
                            setting.FinalTrade = (char)(Common.structs.TwapFinalTradeType.FREEZE);//剩余数量自动冻结
                    }


                    if (this.ck_TwapAddAutoVolType.Checked)
                    {
                        // The combo position is stored unchanged as the volume index. The block
                        // below may replace it.
                        setting.TwapAddAutoVolIndex = this.cbeTwapAddAutoVol.SelectedIndex;
                    }


                    // When the run-volume box is ticked and the selected auto-volume item's text
                    // contains the marker string, explicit min and max volumes are stored. The
                    // index is then forced to 3 whatever position the item holds, overriding the
                    // value just written. A selected item must exist once the box is ticked, since
                    // ToString is called on it.
                    if (this.ckTwapAddRunVol.Checked && this.cbeTwapAddAutoVol.SelectedItem.ToString().Contains("指定"))
                    {
                        setting.MinVolume = (int)this.spTWAPAddMinVol.Value;
                        setting.MaxVolume = (int)this.spTwapAddMaxVol.Value;
                        setting.TwapAddAutoVolIndex = 3;//使用指定数量
                    }

                    if (this.cke_TwapAdd_Delay.Checked)
                    {
                        setting.TimeDelay = (int)this.sp_TwapAdd_Delay.Value;
                        setting.TimeDelayStockBatch = (int)this.sp_TwapAdd_DelayBatch.Value;
                    }

                    //卖出类
                    if (this.ck_TWAPAdd_BeginTime_Sell.Checked)
                    {
                        // Sell-side AlgoPack values mirror the buy side, using the sell controls.
                        setting_Sell.StartTime = ((DateTime)this.timeTWAPAddStart_Sell.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAPAdd_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeTWAPAddEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_TWAPAdd_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)this.spinTWAPAddFreq_Sell.Value;
                    }
                    if (this.ck_TWAPAdd_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)(Common.structs.S05OrderPriceType)this.suanfaPriceType[this.cbTwapAddPriceType_Sell.SelectedIndex];
                    }
                    if (this.lciTWAPAddRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.ck_TWAPAdd_PriceFloatTick_Sell.Checked)//报价设置
                    {
                        if (this.cmbTwapAddRadioType_Sell.SelectedIndex == 0)
                        {
                            double a = (double)this.spTWAPAddRatio_Sell.Value / 100;
                            setting_Sell.folat = 1 + a;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.PriceTick = (int)this.spTWAPAddRatio_Sell.Value;
                            setting_Sell.folat = 1;
                        }
                    }

                    if (this.ck_TWAPAdd_VolumeType_Sell.Checked)
                    {
                        switch (this.cbTwapAddVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.Priority = (char)(Common.structs.TwapPriorityType.BEFORE); //优先先手
                                break;
                            case 1:
                                setting_Sell.Priority = (char)(Common.structs.TwapPriorityType.AFTER); //优先后手
                                break;
                        }

                    }
                    if (this.ck_TWAPAdd_FinalTrade_Sell.Checked)
                    {
                        if (this.cbeTwapAddLeftVolTradeType_Sell.SelectedIndex == 0)
                        {
                            setting_Sell.FinalTrade = (char)(Common.structs.TwapFinalTradeType.PUTTHROUGH);//以对手价方式处理剩余数量
                        }
                        else
                            setting_Sell.FinalTrade = (char)(Common.structs.TwapFinalTradeType.FREEZE);//剩余数量自动冻结
                    }

                    if (this.ck_TwapAddAutoVolType_Sell.Checked)
                    {
                        setting_Sell.TwapAddAutoVolIndex = this.cbeTwapAddAutoVol_Sell.SelectedIndex;
                    }


                    // Applies the same explicit-volume override to the sell side, tested against
                    // the sell auto-volume combo's selected item.
                    if (this.ckTwapAddRunVol_Sell.Checked && this.cbeTwapAddAutoVol_Sell.SelectedItem.ToString().Contains("指定"))
                    {
                        setting_Sell.MinVolume = (int)this.spTWAPAddMinVol_Sell.Value;
                        setting_Sell.MaxVolume = (int)this.spTwapAddMaxVol_Sell.Value;
                        setting_Sell.TwapAddAutoVolIndex = 3;//使用指定数量
                    }

                    if (this.cke_TwapAdd_SellDelay.Checked)
                    {
                        setting_Sell.TimeDelay = (int)this.sp_TwapAdd_SellDelay.Value;
                        setting_Sell.TimeDelayStockBatch = (int)this.sp_TwapAdd_SellDelayBatch.Value;
                    }


                    break;
                // VWAP branch: like TWAP, with start and end dates in addition to times.
                case Common.TradeMethodType.VWAP:

                    //需处理日期跟时间
                    string sVwapStartDate = this.dateVWAPStart .DateTime.ToString("yyyyMMdd");
                    string sVwapEndDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                   
                    // Both dates were formatted as eight digits in yyyyMMdd form before any check
                    // box is read, and each is stored only when its box is ticked. Dates and times
                    // are kept in separate fields.
                    if (this.ck_VWAP_BeginDate.Checked)
                    {                        
                        setting.StartDate = sVwapStartDate;
                    }
                    if (this.ck_VWAP_EndDate.Checked)
                    {
                        setting.EndDate = sVwapEndDate;
                    }

                    if (this.ck_VWAP_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)this.timeVWAPStart.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_VWAP_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeVWAPEnd.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_VWAP_Inter.Checked)
                    {
                        setting.OrderInsertFreq = (int)this.spinVWAPFreq.Value;
                    }
                    if (this.ck_VWAP_PriceType.Checked)
                    {
                        setting.PriceType = (char)(Common.structs.S05OrderPriceType)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
                    }
                    // Follows the same percentage-or-tick rule as TWAP. Index 0 stores 1 +
                    // value/100 in folat with PriceTick 0; otherwise the tick count goes to
                    // PriceTick with folat 1.
                    if (this.lciVWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.ck_VWAP_PriceFloatTick.Checked)
                    {
                        if (this.cmbVwapRadioType.SelectedIndex == 0)
                        {
                            double a = (double)this.spVWAPRatio.Value / 100;
                            setting.folat = 1 + a;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)this.spVWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }

                    if (this.ck_VWAP_VolumeType.Checked)
                    {
                        switch (this.cbVWAPVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = (char)(Common.structs.TwapPriorityType.BEFORE); //优先先手
                                break;
                            case 1:
                                setting.Priority = (char)(Common.structs.TwapPriorityType.AFTER); //优先后手
                                break;
                        }
                    }

                    if (this.ck_VWAP_ErrNum.Checked)
                    {
                        if (this.cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)this.spVWAPErroNum.Value;
                        }
                    }

                    if (this.cke_VwapAdd_Delay.Checked)
                    {
                        setting.TimeDelay = (int)this.sp_VwapAdd_Delay.Value;
                        setting.TimeDelayStockBatch = (int)this.sp_VwapAdd_DelayBatch.Value;
                    }


                    // Buy-side VWAP minimum-volume check. The sell side of this branch has no such
                    // block, so setting_Sell.VolumeCheckMin keeps its previous value.
                    if (this.lci_VWAP_CheckMinVol1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        //勾选容差检查
                        if (this.ck_VWAP_CheckMinVol.Checked)
                        {
                            int checkMinVol = 0;
                            //设置为自定义
                            if (this.cbe_VWAP_CheckMinVol.SelectedIndex == 1)
                            {
                                int.TryParse(this.txt_VWAP_CheckMinVol.Text, out checkMinVol);
                            }

                            setting.VolumeCheckMin = checkMinVol;

                        }
                    }




                    //卖出类设置
                    if (this.ck_VWAP_BeginDate_Sell.Checked)
                    {
                        // Sell dates are formatted inline from the sell date editors, in the same
                        // yyyyMMdd form as the buy side.
                        setting_Sell.StartDate = this.dateVWAPStart_Sell.DateTime.ToString("yyyyMMdd");
                    }
                    if (this.ck_VWAP_EndDate_Sell.Checked)
                    {
                        setting_Sell.EndDate = this.dateVWAPEnd_Sell.DateTime.ToString("yyyyMMdd");
                    }

                    if (this.ck_VWAP_BeginTime_Sell.Checked)
                    {
                        setting_Sell.StartTime = ((DateTime)this.timeVWAPStart_Sell.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_VWAP_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeVWAPEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_VWAP_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)this.spinVWAPFreq_Sell.Value;
                    }
                    if (this.ck_VWAP_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)(Common.structs.S05OrderPriceType)suanfaPriceType[this.cbVWAPPriceType_Sell.SelectedIndex];
                    }
                    if (this.lciVWAPRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.ck_VWAP_PriceFloatTick_Sell.Checked)
                    {
                        if (this.cmbVwapRadioType_Sell.SelectedIndex == 0)
                        {
                            double a = (double)this.spVWAPRatio_Sell.Value / 100;
                            setting_Sell.folat = 1 + a;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.PriceTick = (int)this.spVWAPRatio_Sell.Value;
                            setting_Sell.folat = 1;
                        }
                    }

                    if (this.ck_VWAP_VolumeType_Sell.Checked)
                    {
                        switch (this.cbVWAPVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.Priority = (char)(Common.structs.TwapPriorityType.BEFORE); //优先先手
                                break;
                            case 1:
                                setting_Sell.Priority = (char)(Common.structs.TwapPriorityType.AFTER); //优先后手
                                break;
                        }
                    }

                    if (this.ck_VWAP_ErrNum_Sell.Checked)
                    {
                        if (this.cmbVwapTryErroType_Sell.SelectedIndex == 0)
                        {
                            setting_Sell.iErrorNumber = -1;
                        }
                        else
                        {
                            setting_Sell.iErrorNumber = (int)this.spVWAPErroNum_Sell.Value;
                        }
                    }

                    if (this.cke_VwapAdd_SellDelay.Checked)
                    {
                        setting_Sell.TimeDelay = (int)this.sp_VwapAdd_SellDelay.Value;
                        setting_Sell.TimeDelayStockBatch = (int)this.sp_VwapAdd_SellDelayBatch.Value;
                    }

                    break;

                // Iceberg branch: time window, cancel interval, price type, offset, order-size
                // range and send type for each side.
                case Common.TradeMethodType.ICEBERG:
                    if (this.ck_Ice_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss");
                    }

                    if (this.ck_Ice_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_Ice_CancelType.Checked)//如果进行撤单处理即分档报价下面的值就为撒单时间间隔，如果是分档报价，就为0
                    {
                        // The interval spin is read only for radio index 0. Any other selection
                        // writes 0, overwriting a previously stored interval.
                        setting.OrderInsertFreq = this.rg_ICEInterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value :0; 
                    }
                    //报价方式
                    if (this.ck_Ice_PriceType.Checked)
                    {
                        // Unlike the other algorithm branches, an explicit switch maps the combo
                        // position here (0 LAST, 1 COUNTER, 2 AGAINST) instead of using
                        // suanfaPriceType. Any other position leaves PriceType unchanged.
                        switch (this.cbICEPriceType.SelectedIndex)
                        {
                            case 0:
                                setting.PriceType = (char)Common.structs.S05OrderPriceType.LAST;
                                break;
                            case 1:
                                setting.PriceType = (char)Common.structs.S05OrderPriceType.COUNTER;
                                break;
                            case 2:
                                setting.PriceType = (char)Common.structs.S05OrderPriceType.AGAINST;
                                break;
                        }
                    }
                    //报价类型
                    if (this.ck_Ice_PriceFloatType.Checked)
                    {
                        // Applies the same offset rule in one expression. With 1.5 in the spin,
                        // percentage mode stores folat 1.015 and PriceTick 0, while tick mode
                        // stores folat 1 and PriceTick 1 after truncation.
                        if (this.cmbIceRadioType.SelectedIndex == 0)
                        {
                            setting.folat = 1 + (double)this.spinICEPriceTick.Value / 100;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.folat = 1;
                            setting.PriceTick = (int)this.spinICEPriceTick.Value;
                        }
                    }

                    //报单量比率
                    if (this.ck_Ice_VolumeType.Checked)
                    {
                        // Both spins are read up front, but the max spin is used only in range
                        // mode.
                        int minVolume = (int)this.spinICEMinVolume.Value;
                        int maxVolume = (int)this.spinICEMaxVolume.Value;
                        // Radio index 0 is fixed-size mode: the min spin supplies both bounds, so
                        // 200 gives MinVolume 200 and MaxVolume 200. In range mode each bound is
                        // written only when its own box is ticked, so min 100 and max 500 give a
                        // range of 100 to 500.
                        if (this.rg_ICEVolumeType.SelectedIndex == 0)
                        {
                            if (this.ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = minVolume;
                                setting.MaxVolume = minVolume;
                            }
                        }
                        else
                        {
                            if (this.ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = minVolume;
                            }

                            if (this.ck_Ice_MaxVol.Checked)
                            {
                                setting.MaxVolume = maxVolume;
                            }
                        }
                    }
                    //报单方式
                    if (this.ck_Ice_OrderType.Checked)
                    {
                        // Index 0 stores send type 1 and index 1 stores 2. Other positions leave
                        // sendType unchanged.
                        switch (this.cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.sendType = 1; //显示报单
                                break;
                            case 1:
                                setting.sendType = 2; //隐藏报单
                                break;
                        }
                    }



                    //卖出类相关
                    if (this.ck_Ice_BeginTime_Sell.Checked)
                    {
                        // Sell-side iceberg values mirror the buy side, using the sell controls.
                        setting_Sell.StartTime = ((DateTime)this.timeICEStart_Sell.EditValue).ToString("HHmmss");
                    }

                    if (this.ck_Ice_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeICEEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (this.ck_Ice_CancelType_Sell.Checked)//如果进行撤单处理即分档报价下面的值就为撒单时间间隔，如果是分档报价，就为0
                    {
                        setting_Sell.OrderInsertFreq = this.rg_ICEInterTimeType_Sell.SelectedIndex == 0 ? (int)this.spinICEFreq_Sell.Value : 0;
                    }
                    //报价方式
                    if (this.ck_Ice_PriceType_Sell.Checked)
                    {
                        switch (this.cbICEPriceType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.PriceType = (char)Common.structs.S05OrderPriceType.LAST;
                                break;
                            case 1:
                                setting_Sell.PriceType = (char)Common.structs.S05OrderPriceType.COUNTER;
                                break;
                            case 2:
                                setting_Sell.PriceType = (char)Common.structs.S05OrderPriceType.AGAINST;
                                break;
                        }
                    }
                    //报价类型
                    if (this.ck_Ice_PriceFloatType_Sell.Checked)
                    {
                        if (this.cmbIceRadioType_Sell.SelectedIndex == 0)
                        {
                            setting_Sell.folat = 1 + (double)this.spinICEPriceTick_Sell.Value / 100;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.folat = 1;
                            setting_Sell.PriceTick = (int)this.spinICEPriceTick_Sell.Value;
                        }
                    }

                    //报单量比率
                    if (this.ck_Ice_VolumeType_Sell.Checked)
                    {
                        int minVolume = (int)this.spinICEMinVolume_Sell.Value;
                        int maxVolume = (int)this.spinICEMaxVolume_Sell.Value;
                        // Applies the same fixed-or-range volume rule to the sell side, driven by
                        // the sell radio group and check boxes.
                        if (this.rg_ICEVolumeType_Sell.SelectedIndex == 0)
                        {
                            if (this.ck_Ice_MinVol_Sell.Checked)
                            {
                                setting_Sell.MinVolume = minVolume;
                                setting_Sell.MaxVolume = minVolume;
                            }
                        }
                        else
                        {
                            if (this.ck_Ice_MinVol_Sell.Checked)
                            {
                                setting_Sell.MinVolume = minVolume;
                            }

                            if (this.ck_Ice_MaxVol_Sell.Checked)
                            {
                                setting_Sell.MaxVolume = maxVolume;
                            }
                        }
                    }
                    //报单方式
                    if (this.ck_Ice_OrderType_Sell.Checked)
                    {
                        switch (this.cbICEVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.sendType = 1; //显示报单
                                break;
                            case 1:
                                setting_Sell.sendType = 2; //隐藏报单
                                break;
                        }
                    }

                    
                    break;
            }
			
			//交易方向
			if (this.ck_Direction.Checked)
			{
				// The ternary gives a first code: '0' for index 0 and '1' for any other index. The
				// switch below replaces it for indexes 0 to 2, so only an index outside that
				// range, such as -1 when nothing is selected, keeps '1'.
				setting.Direction = (this.rg_Direction.SelectedIndex == 0) ? '0': '1';
				
				switch (this.rg_Direction.SelectedIndex)
				{
					case 0:
						setting.Direction = '0';
						// The first radio item's caption decides between the plain buy code '0'
						// and '['. Because the caption is searched for the marker text, the stored
						// code depends on how that item is labelled at run time.
						if((this.rg_Direction.Properties.Items[0]).ToString().Contains("智能买入"))
						{
							setting.Direction = '[';//智能买
						}						
						break;
					case 1:
						setting.Direction = '1';
						break;
					case 2:
						setting.Direction = 'i';
						break;
				}
				
				
				
				
				// For non-stock instruments the mapping is run again, with the same three cases
				// and the same caption check.
				if (!this.IsStock)
				{
					switch (this.rg_Direction.SelectedIndex)
					{
						case 0:
							setting.Direction = '0';
							if((this.rg_Direction.Properties.Items[0]).ToString().Contains("智能买入"))
							{
								setting.Direction = '[';//智能买
							}
							
							break;
						case 1:
							setting.Direction = '1';
							break;
						case 2:
							setting.Direction = 'i';
							break;
					}
				}
				
				if (setting_Sell != null)
				{
					// The sell leg receives the same direction code as the buy leg, not an
					// opposite one. With no sell object, only the buy side is set.
					setting_Sell.Direction = setting.Direction;
				}
			}
			
			//执行数量
			if (this.ck_ExcuteVol.Checked)
			{
				// This runs after the switch, so when ticked this single spin value replaces any
				// Volume the Normal or EP branch wrote for either side. For example, per-side
				// volumes of 100 and 150 with 300 here leave both at 300.
				setting.Volume = (int)this.spExcuteVol.Value;
				
				if (setting_Sell != null)
				{
					setting_Sell.Volume = (int)this.spExcuteVol.Value;
				}
			}

            //开始时间
            if(this.ck_ExcuteStartTime.Checked)
            {
                // Date and time come from two separate editors: only the date part of the first
                // and only the time part of the second are used.
                string d = this.dateExcuteStartTime.DateTime.ToString("yyyyMMdd");
                string t = this.timeExcuteStartTime.DateTime.ToString("HHmmss");
                // The stored value is the fourteen-digit yyyyMMddHHmmss concatenation. The same
                // string goes to the sell side when a sell object exists.
                setting.DelayStartTime = d + t;
                if(setting_Sell != null)
                {
                    setting_Sell.DelayStartTime = d + t;
                }
            }
		
		

        }
    }
}
