/*
 * Splits TotalAsset by weight into whole-unit share targets, but here sales count as funding: the
 * value of shares held above target is added to InitialCash before purchases are checked against
 * it. When that combined cash is short, ScaleDownToCash shrinks every purchase by one ratio.
 * Leftover cash then buys whole units for the stocks whose current holding, not planned holding,
 * sits furthest below their target value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.Utility
{
    public class PortfolioAllocator
    {
        public double InitialCash { get; set; }
        public List<Stock> Stocks { get; set; } = new List<Stock>();
        public double TotalAsset { get; set; }

        public void Calculate()
        {
            // 1. 計算所有權數總和
            double totalWeight = Stocks.Sum(s => s.Weight);
            if (totalWeight == 0) return;

            // 2. 依比例直接分配市值並算目標股數(整數張)
            foreach (var stock in Stocks)
            {
                // (1) 分配比例市值
                stock.TargetValue = TotalAsset * stock.Weight / totalWeight;

                // (2) 依計算股價和最小交易張取整
                int targetU = (int)(stock.TargetValue / (stock.CalcPrice * stock.Unit));
                stock.TargetQty = targetU * stock.Unit;
            }

            // 3. 計算需多/減持投入 (賣出不受現金影響)
            double sumBuyCost = Stocks.Sum(s =>
            {
                int diff = Math.Max(0, s.TargetQty - s.CurrentQty);
                return diff * s.CalcPrice;
            });

            double sumSellQty = Stocks.Sum(s =>
            {
                int diff = Math.Max(0, s.CurrentQty - s.TargetQty);
                return diff * s.CalcPrice;
            });

            // 4. 現金剩餘(允許賣出補回的條件下)
            double cash = InitialCash - sumBuyCost + sumSellQty;
            // 為避免投入超過現金，依整數比例等比下修
            if (cash < 0)
            {
                cash = ScaleDownToCash(Stocks, InitialCash, sumBuyCost, sumSellQty);
            }


            // 5. 分配現金餘額以整股補到現金用盡
            if (cash > 0)
            {
                var orderedStocks = Stocks
                .Select(s =>
                {
                    // Scoring uses current holdings, so a stock not yet held scores exactly 1, and
                    // 20000 held against a 50000 target scores 0.6.
                    double excess = s.CurrentValue - s.TargetValue;  // 現值-規劃值，大=比較賺to賣不要
                    double unitCost = s.Unit * s.CalcPrice;           // 張數乘理論股價=壓低現金投入數
                    double score = -excess / s.TargetValue;           // 正值=該補，排序高者優先  
                    return new { Stock = s, Score = score, UnitCost = unitCost };
                })
                .OrderByDescending(x => x.Score)
                .Where(x => x.Score > 0) // 只補正數
                .ToList();
                foreach (var item in orderedStocks)
                {
                    var s = item.Stock;
                    // 理論上要補的股數=現金/股價取floor(向下股數採曲倍數)
                    int maxAddable = (int)(cash / item.UnitCost);
                    if (maxAddable <= 0) continue;
                    int addShares = maxAddable;
                    s.TargetQty += addShares * s.Unit;
                    s.TargetValue += addShares * item.UnitCost;
                    cash -= addShares * item.UnitCost;
                }
            }
        }
        // '整數減碼' 主要邏輯: 現金不足時以買入標的的淨買入比比例按整倍數縮減TargetQty
        private double ScaleDownToCash(List<Stock> Stocks, double cash, double buyCost, double sellCostMin)
        {
            if (buyCost <= 0) return cash; // 若成本=0或負數不減

            // 以可用現金(含賣出)/總買入成本判定比例
            double ratio = (cash + sellCostMin) / buyCost;
            foreach (var stock in Stocks)
            {
                int add = stock.TargetQty - stock.CurrentQty;
                if (add <= 0) continue;
                double raw = add * ratio;
                int steps = (int)(raw / stock.Unit);
                int newAdd = steps * stock.Unit;
                stock.TargetQty = stock.CurrentQty + newAdd;  // 買入部分依比例縮減
            }
            // 實際總買入成本
            double realBuyCost = Stocks.Sum(s => {
                int d = s.TargetQty - s.CurrentQty;
                return d > 0 ? d * s.CalcPrice : 0;
            });
            // The remainder includes the sale proceeds, so it can be positive even when
            // InitialCash alone was fully spent.
            double cashLeft = cash + sellCostMin - realBuyCost;
            return cashLeft;
        }
    }
}
