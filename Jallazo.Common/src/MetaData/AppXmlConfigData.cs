/*
 * Describes grid layouts as plain objects: a flat grid made of columns, and a banded grid made of
 * bands that each hold columns. Both grid kinds derive from a base whose ConfigName tag their
 * constructors set to "grid" or "bandedgrid". Every list is created empty in a constructor, so
 * adding to a freshly built object never meets null.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppXmlConfigData
    {
        /// <summary>
        /// Tag naming the kind of grid config. Each subclass constructor sets it, and it stays null
        /// on a bare base instance.
        /// </summary>
        public String ConfigName;
    }


    public class AppXmlConfigGridData : AppXmlConfigData
    {
        public AppXmlConfigGridData()
        {
            ConfigName = "grid";
            GridCols = new List<AppXmlConfigGridColumnData>();
        }

        /// <summary>
        /// 表格标识
        /// </summary>
        public string GridName { get; set; }
        /// <summary>
        /// 列集合
        /// </summary>
        public List<AppXmlConfigGridColumnData> GridCols { get; set; }
        /// <summary>
        /// 添加一列
        /// </summary>
        /// <param name="col"></param>
        public void AddColumn(AppXmlConfigGridColumnData col)
        {
            GridCols.Add(col);
            // The display index is the column's position after adding, so the first column gets 0
            // and the third gets 2. Columns added straight through GridCols skip this numbering.
            col.ColDisplayIndex = GridCols.Count - 1;
        }
    }

    public class AppXmlConfigGridColumnData
    {
        /// <summary>
        /// 依赖字段
        /// </summary>
        public String ColField;
        public String ColCaption;
        public bool ColVisible;//是否显示
        public bool ColEditable;//是否可编辑
        public string ColDisplayFormat;//显示格式;
        public string ColButtonEditType;//可编辑单元格类型
        public string ColEditColors;//可编辑列颜色字符串
        /// <summary>
        /// AddColumn sets this value; left unset, its default of 0 looks the same as the first
        /// position.
        /// </summary>
        public int ColDisplayIndex;
        public String ColCustomfooter;
    }

    public class AppXmlConfigBandedGridData : AppXmlConfigData
    {
        public AppXmlConfigBandedGridData()
        {
            ConfigName = "bandedgrid";
            GridBands = new List<AppXmlConfigBandedGridBandData>();
        }

        /// <summary>
        /// 表格标识
        /// </summary>
        public string BandedGridName { get; set; }
        /// <summary>
        /// band集合
        /// </summary>
        public List<AppXmlConfigBandedGridBandData> GridBands { get; set; }
        /// <summary>
        /// 添加一个band
        /// </summary>
        /// <param name="col"></param>
        public void AddBand(AppXmlConfigBandedGridBandData col)
        {
            // Unlike AddColumn, this gives bands no index; their order is simply list order.
            GridBands.Add(col);
        }
    }
    /// <summary>
    /// 表格的band
    /// </summary>
    public class AppXmlConfigBandedGridBandData
    {
        public AppXmlConfigBandedGridBandData()
        {
            BandedCols = new List<AppXmlConfigBandedGridColumnData>();
        }
        public String Caption;
        public List<AppXmlConfigBandedGridColumnData> BandedCols;
        public String BackColor;
    }
    /// <summary>
    /// 表格的列
    /// </summary>
    public class AppXmlConfigBandedGridColumnData
    {
        public string FieldName;
        public string Caption;
        public string NumDisplayFormat;
    }
}
