/*
 * Holds the editable settings of a basket child order (volume, price type, relative price and
 * tick, direction, hedge flag) and records which of them were assigned since the last reset. Each
 * property setter stores the value and raises its matching public flag. HasChange reports whether
 * any of several flags is set, and ResetChange clears them. UpdateFrom reads another instance's
 * flags and merges only the flagged fields into this one, so an edited copy can be applied onto a
 * live setting and both can then be reset.
 */
using System;
using System.Linq;
using Jallazo.Common.Utility;

///< BTR 量化交易系统--篮子单--总单下单数据

namespace Jallazo.Common.MetaData
{
    public class BTRCTPStrategySetting
    {
        private int _Volume = 0;
        private MonitorPriceType _PriceTypeEnum = MonitorPriceType.Ignore;
        private double _Price = 0.0f;			//	相对挂价价格
        private int _PriceTick = 0;			//  相对挂价档位
        private char _Direction;               //  买卖方向
		
        /// <summary>
        /// Flags are public fields, raised by the property setters and cleared only by ResetChange;
        /// writing the backing fields directly, as UpdateFrom and CopyFrom do, leaves them
        /// untouched.
        /// </summary>
        public bool _PriceChanged = false;
        public bool _PriceTickChanged = false;
        public bool _TickChanged = false;
        public bool _VolumeChanged = false;
        public bool _PriceTypeEnumChanged = false;
        public bool _DirectionChanged = false;

        public int Volume {
            get{ return _Volume;}
            set{ _Volume = value;
				_VolumeChanged = true;
			}
        }
        public MonitorPriceType PriceTypeEnum
        {
            get { return _PriceTypeEnum; }
            set {   _PriceTypeEnum = value;
				    _PriceTypeEnumChanged = true;
			}
        }
        public char Direction
        {
            get { return _Direction; }
            set { _Direction = value;
                    _DirectionChanged = true;
            }
        }
        public double Price
        {
            get { return _Price; }
            set { _Price = value;
					_PriceChanged = true;
				}
        }
        public int PriceTick
        {
            get { return _PriceTick; }
            set {   
                _PriceTick = value;
                _PriceTickChanged = true;
            }
        }
        // 投撑标志
        private char _Hedge;
        public char Hedge
        {
            get { return _Hedge; }
            set
            {
                _Hedge = value; _HedgeChanged = true;
            }
        }
        public bool _HedgeChanged = false;

        public BTRCTPStrategySetting()
        { }
        /// <summary>
        /// Gathers six of the flags into an array and returns true when at least one of them is
        /// raised.
        /// </summary>
        public bool HasChange()
        {
            bool[] flags = { _PriceChanged, _PriceTickChanged, _TickChanged, _VolumeChanged, _PriceTypeEnumChanged, _HedgeChanged };
            int NumChange = flags.Count(x => x);
            return NumChange > 0;
        }
        public void ResetChange()
        {
            _PriceChanged = false;
            _PriceTickChanged = false;
            _TickChanged = false;
            _VolumeChanged = false;
            _PriceTypeEnumChanged = false;
            _DirectionChanged = false;
			_HedgeChanged=false;
        }
        /// <summary>
        /// Looks at the flags of the argument, not of this object, and writes backing fields, so
        /// this object's own flags stay as they were; an argument with no raised flags changes
        /// nothing, and a null argument throws on the first flag read.
        /// </summary>
        public void UpdateFrom(BTRCTPStrategySetting setting)
        {
            if (setting._PriceChanged) _Price = setting.Price;
            if (setting._PriceTickChanged) _PriceTick = setting.PriceTick;
            if (setting._VolumeChanged) _Volume = setting.Volume;
            if (setting._PriceTypeEnumChanged) _PriceTypeEnum = setting.PriceTypeEnum;
            if (setting._DirectionChanged) _Direction = setting.Direction;
            if (setting._HedgeChanged) _Hedge = setting.Hedge;
        }
        /// <summary>
        /// Assigns through the properties, so every flag on the new object starts raised and
        /// HasChange is true until ResetChange is called; the volume is the remaining executable
        /// quantity reported by GetExeLeftVol.
        /// </summary>
        public BTRCTPStrategySetting(BasketCTPChildOrderRecordData data)
        {
            Volume = data.GetExeLeftVol();
            PriceTypeEnum = data.priceTypeEnum;
            Direction = data.Direction;
            Price = data.exePrice;
            PriceTick = data.PriceTick;
            Hedge = data.HedgeFlag;
        }

        /// <summary>
        /// Writes backing fields directly, so no change flag is raised and HasChange keeps its
        /// previous answer; the hedge flag keeps its current value.
        /// </summary>
        public void CopyFrom(BTRStrategySetting setting)
        {
            _PriceTick = setting.PriceTick;
            _Volume = setting.Volume;
            _PriceTypeEnum = setting.PriceTypeEnum;
            _Direction = setting.Direction;
            _Price = setting.Price;
        }
    }
}
