/*
 * Exposes TradeMethod and DftSetting, InitGui from a BTRStrategySetting, and CalcSetting to
 * recompute.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IArbMethodView
    {
        TradeMethodType TradeMethod { get; set; }

        BTRStrategySetting DftSetting { get; set; }

        void InitGui(BTRStrategySetting setting);

        void CalcSetting();
    }
}
