/*
 * Holds one child order's editable strategy settings (volume, price type, direction, price, price
 * tick and hedge flag) and records which of them a caller has set. Each property setter raises a
 * matching public change flag, so an object filled through its properties carries a record of
 * edits. UpdateFrom applies only the flagged values to another instance, and ResetChange clears
 * the flags once the edits have been handled. Writing backing fields directly, as UpdateFrom and
 * CopyFrom do, changes values without raising any flag.
 */
using System;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    public class BTRCTPStrategySetting
    {
        public int Volume { get { return _Volume; } set { _Volume = value; _VolumeChanged = true; } }
        public MonitorPriceType PriceTypeEnum { get { return _PriceTypeEnum; } set { _PriceTypeEnum = value; _PriceTypeEnumChanged = true; } }
        public char Direction { get { return _Direction; } set { _Direction = value; _DirectionChanged = true; } }
        public double Price { get { return _Price; } set { _Price = value; _PriceChanged = true; } }
        public int PriceTick { get { return _PriceTick; } set { _PriceTick = value; _PriceTickChanged = true; } }
        public char Hedge { get { return _Hedge; } set { _Hedge = value; _HedgeChanged = true; } }

        private int _Volume = 0;
        private MonitorPriceType _PriceTypeEnum = MonitorPriceType.Ignore;
        private double _Price = 0;
        private int _PriceTick = 0;
        public bool _PriceChanged = false;
        public bool _PriceTickChanged = false;
        public bool _TickChanged = false;
        public bool _VolumeChanged = false;
        public bool _PriceTypeEnumChanged = false;
        private char _Direction;
        public bool _DirectionChanged = false;
        private char _Hedge;
        public bool _HedgeChanged = false;

        public BTRCTPStrategySetting()
        {
        }

        public BTRCTPStrategySetting(BasketCTPChildOrderRecordData data)
        {
            // Assigning through the properties raises all six change flags, so a setting built
            // here already reports HasChange true; call ResetChange if the loaded values should
            // not count as edits.
            Volume = data.GetExeLeftVol();
            PriceTypeEnum = data.priceTypeEnum;
            Direction = data.Direction;
            Price = data.exePrice;
            PriceTick = data.PriceTick;
            Hedge = data.HedgeFlag;
        }

        public bool HasChange()
        {
            // Only these six flags are checked, and _DirectionChanged is not among them, so a
            // Direction edit on its own leaves the result false.
            bool[] vars = { _PriceChanged, _PriceTickChanged, _TickChanged, _VolumeChanged, _PriceTypeEnumChanged,_HedgeChanged };
            var count = vars.Count(x => x == true);
            return count > 0;
        }

        /// <summary>
        /// Clears all seven change flags, including _DirectionChanged, and leaves every value as it
        /// is.
        /// </summary>
        public void ResetChange()
        {
            _PriceChanged = false;
            _PriceTickChanged = false;
            _TickChanged = false;
            _VolumeChanged = false;
            _PriceTypeEnumChanged = false;
            _DirectionChanged = false;
            _HedgeChanged = false;
        }

        /// <summary>
        /// Copies only the fields flagged as changed on the source, writing the backing fields so
        /// this object's own flags stay as they were.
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
        /// Unconditionally overwrites price tick, volume, price type, direction and price from a
        /// BTRStrategySetting; Hedge is left as it was, and because backing fields are written, no
        /// change flag moves.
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
