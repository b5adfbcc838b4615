/*
 * Splits TotalAsset across the Stocks list by weight and turns each share into a whole-unit share
 * count, then fits the purchases to InitialCash. Calculate writes TargetValue and TargetQty on the
 * shared Stock objects. When the buys cost more than the cash, ScaleDownToCash shrinks each
 * purchase by one ratio. Any cash left is spent on whole units of the stocks whose rounded holding
 * falls furthest below their target value. Sales never add cash here.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.Utility
{
    public class FileTimeInfo
    {

        public string FileName;

        public DateTime FileCreateTime;
    }
    public class Stock
    {
        // ===方法1用這些欄位====
        public string PrmKey { get; set; }
        public int Weight { get; set; }      // 權數（投入比例）
        public int Unit { get; set; }        // 每張單位股數（如1000）
        public double CalcPrice { get; set; } // 計算用股價（預估/市價）
        public int CurrentQty { get; set; }  // 目前持有股數（非張數！）

        // === 方法1輸出欄位 ===
        public double CurrentValue => CurrentQty * CalcPrice;       // 目前市值
        public int TargetQty { get; set; }   // 目標持有「股數」
        public double TargetValue { get; set; } // 目標市值（投入市值）
    }

    public class Allocator
    {
        public double InitialCash { get; set; }
        public List<Stock> Stocks { get; set; } = new List<Stock>();
        public double TotalAsset { get; set; }

        public void Calculate()
        {
            // 1. 計算總權數
            double totalWeight = Stocks.Sum(s => s.Weight);
            // With zero total weight nothing is written, and every stock keeps its earlier
            // targets.
            if (totalWeight == 0) return;

            // 2. 依比例分配目標市值，再計算目標股數
            foreach (var stock in Stocks)
            {
                // Skipped stocks keep whatever targets they held before, and those old values
                // still count in the buy cost and the top-up below.
                if (stock.CalcPrice <= 0 || stock.Weight <= 0 || stock.Unit <= 0)
                    continue;

                // 目標投入市值
                stock.TargetValue = TotalAsset * (stock.Weight / (double)totalWeight);

                // 目標股數 = 目標市值 / 計算股價，向下取整到張的倍數
                double theoreticalQty = stock.TargetValue / stock.CalcPrice;
                // Example: a TargetValue of 75000 at price 20 with Unit 1000 gives 3750 shares, or
                // 3.75 units, so TargetQty is 3000; at price 30 a 25000 share gives 0.83 units and
                // a TargetQty of 0.
                stock.TargetQty = (int)(Math.Floor(theoreticalQty / stock.Unit) * stock.Unit);
            }

            // 3. 計算預估總買入成本
            double totalBuyCost = Stocks.Sum(s =>
            {
                int diff = Math.Max(0, s.TargetQty - s.CurrentQty);
                return diff * s.CalcPrice;
            });

            double cash;
            if (totalBuyCost > InitialCash)
            {
                // 超過現金=等比例縮減（以整數倍）
                cash = ScaleDownToCash(Stocks, InitialCash, totalBuyCost);
            }
            else
            {
                cash = InitialCash - totalBuyCost;
            }


            if (cash > 0)
            {
                // 計數並按「性價比」排序 (高Score優先=需求最大/單價最小/現成本-目標值最大)

                var orderedStocks = Stocks
                .Select(s => {
                    // Example: a TargetQty of 3000 at price 20 is worth 60000 against a
                    // TargetValue of 75000, so excess is -15000 and the score is 0.2.
                    double excess = s.TargetQty * s.CalcPrice - s.TargetValue;  // 規劃後市值-目標值，大=比較賺to賣不要
                    double unitCost = s.Unit * s.CalcPrice;           // 張數乘理論股價=壓低現金投入數
                    // A stock whose planned holding is below its target value gets a positive score,
                    // and the furthest below, relative to target, goes first.
                    double score = -excess / s.TargetValue;           // 正值=該補，排序高者優先
                    return new { Stock = s, Score = score, UnitCost = unitCost };
                })
                .OrderByDescending(x => x.Score)
                .Where(x => x.Score > 0) // 只補正數
                .ToList();

                foreach (var item in orderedStocks)
                {
                    var s = item.Stock;
                    // The first stock in score order takes as many whole units as the cash buys,
                    // and later stocks get only what is left.
                    int maxAddable = (int)(cash / item.UnitCost);
                    if (maxAddable <= 0) continue;
                    int addShares = maxAddable;
                    s.TargetQty += addShares * s.Unit;
                    s.TargetValue += addShares * item.UnitCost;
                    cash -= addShares * item.UnitCost;
                }
            }
        }
        // 主要整數減碼邏輯，比例=現金總量/理論買入總成本（不含零股dust）
        private double ScaleDownToCash(List<Stock>Stocks, double cash, double buyCost)
        {
            if (buyCost <= 0) return cash;
            // Example: cash of 6000 against a buy cost of 10000 gives a ratio of 0.6, so a planned
            // add of 3000 shares with Unit 1000 becomes 1800, rounded down to 1000.
            double ratio = cash / buyCost;
            foreach (var stock in Stocks)
            {
                int add = stock.TargetQty - stock.CurrentQty;
                if (add <= 0) continue;
                double raw = add * ratio;
                int steps = (int)(raw / stock.Unit);
                int newAdd = steps * stock.Unit;
                stock.TargetQty = stock.CurrentQty + newAdd;
            }
            // 實際總成本/現金是否用完
            double realBuyCost = Stocks.Sum(s => {
                int d = s.TargetQty - s.CurrentQty;
                return d > 0 ? d * s.CalcPrice : 0;
            });
            // Each scaled add is at most add times ratio, so apart from floating-point rounding
            // the real cost stays within cash and the remainder is not negative.
            double cashLeft = cash - realBuyCost;
            return cashLeft;
        }
    }
}
