/*
 * Holds grid layout settings read from nativ\gridconfig.xml and lets callers look them up by name
 * through the single Default instance. LoadGridXmlConfig walks the children of root. It turns each
 * grid element into a column list and each bandedgrid element into bands of columns, then appends
 * them to two lists. FindGridCfg and FindBandedGridCfg search those lists, so they only see data
 * after a load has run.
 */
using System.Xml;
using System.Xml.XPath;

namespace Jallazo.Common.Utility
{
    using System;
    using System.Collections.Generic;
    using Jallazo.Common.MetaData;

    public class XmlConfigUtility
    {
        #region 配置信息
        /// <summary>
        /// Appended to by every load and never cleared, so loading twice keeps both copies and
        /// lookups return the earlier one.
        /// </summary>
        private readonly List<AppXmlConfigGridData> gridConfigs = new List<AppXmlConfigGridData>();
        private readonly List<AppXmlConfigBandedGridData> badnedGridConfigs = new List<AppXmlConfigBandedGridData>();

        #endregion

        /// <summary>
        /// The private constructor makes Default the only instance.
        /// </summary>
        private XmlConfigUtility() { }
        public static readonly XmlConfigUtility Default = new XmlConfigUtility();

        /// <summary>
        /// 从XML文件加载Grid配置
        /// </summary>
        public void LoadGridXmlConfig()
        {
            try
            {
                XmlDocument doc = new XmlDocument();

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = true;
                // A relative path, resolved against the process's current directory.
                XmlReader reader = XmlReader.Create(@"nativ\gridconfig.xml", settings);
                doc.Load(reader);

                //由根节点开始
                XmlNode root = doc.SelectSingleNode("root");
                // A missing root element makes root null, and the catch logs the resulting
                // exception; configs added before any failure are kept.
                XmlNodeList nodeList = root.ChildNodes;

                foreach (XmlNode node in nodeList)
                {
                    // Child elements with any other name are skipped.
                    if (node.Name == "grid")
                    {
                        var gridconfig = HandleGridConfigs(node);
                        gridConfigs.Add(gridconfig);
                    }
                    else if (node.Name == "bandedgrid")
                    {
                        var gridconfig = HandleBandedGridConfigs(node);
                        badnedGridConfigs.Add(gridconfig);
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first config whose GridName equals name, or the type's default when none
        /// matches.
        /// </summary>
        public AppXmlConfigGridData FindGridCfg(string name)
        {
            return gridConfigs.Find(x => x.GridName == name);
        }

        public AppXmlConfigBandedGridData FindBandedGridCfg(string name)
        {
            return badnedGridConfigs.Find(x => x.BandedGridName == name);
        }

        /// <summary>
        /// 处理节点
        /// </summary>
        private AppXmlConfigGridData HandleGridConfigs(XmlNode node)
        {
            AppXmlConfigGridData cfg = new AppXmlConfigGridData(); ;

            XmlElement gridele = (XmlElement)node;
            cfg.GridName = gridele.GetAttribute("name");

            XmlNodeList childNodes = node.ChildNodes;
            foreach (var cols in childNodes)
            {
                AppXmlConfigGridColumnData col = new AppXmlConfigGridColumnData();

                // Every child of a grid element is treated as a column; a non-element child makes
                // the cast throw and stops the load.
                XmlElement colele = (XmlElement)cols;
                col.ColField = colele.GetAttribute("field");
                col.ColCaption = colele.GetAttribute("caption");
                col.ColDisplayFormat = colele.GetAttribute("format");
                // Only the exact lowercase "true" sets the flag; "True", "1" or a missing
                // attribute all give false.
                col.ColVisible = (colele.GetAttribute("visible") == "true");
                col.ColEditable = (colele.GetAttribute("editable") == "true");
                col.ColButtonEditType = colele.GetAttribute("buttonedit");
                col.ColEditColors = colele.GetAttribute("editcolors");
                col.ColCustomfooter = colele.GetAttribute("customfooter");

                cfg.AddColumn(col);
            }

            return cfg;
        }

        private AppXmlConfigBandedGridData HandleBandedGridConfigs(XmlNode node)
        {
            AppXmlConfigBandedGridData cfg = new AppXmlConfigBandedGridData();

            XmlElement gridele = (XmlElement)node;
            cfg.BandedGridName = gridele.GetAttribute("name");

            XmlNodeList childNodes = node.ChildNodes;//调试阶段可以检查一下各节点Name是否是band
            // Two levels deep: band elements sit under bandedgrid, and each holds column elements
            // whose field, caption and format are read.
            foreach (XmlNode band in childNodes)
            {
                AppXmlConfigBandedGridBandData bandCfg = new AppXmlConfigBandedGridBandData();

                XmlElement bandele = (XmlElement)band;
                bandCfg.Caption = bandele.GetAttribute("caption");
                bandCfg.BackColor = bandele.GetAttribute("backcolor");

                XmlNodeList bandChildNodes = band.ChildNodes;//调试阶段可以检查一下各节点Name是否是col
                foreach (var column in bandChildNodes)
                {
                    AppXmlConfigBandedGridColumnData colCfg = new AppXmlConfigBandedGridColumnData();

                    XmlElement colele = (XmlElement)column;
                    colCfg.FieldName = colele.GetAttribute("field");
                    colCfg.Caption = colele.GetAttribute("caption");
                    colCfg.NumDisplayFormat = colele.GetAttribute("format");
                    
                    bandCfg.BandedCols.Add(colCfg);
                }

                // The band is added only after all its columns are collected.
                cfg.AddBand(bandCfg);
            }

            return cfg;
        }
    }
}
