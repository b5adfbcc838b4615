/*
 * Loads and saves trading baskets as XML: a root element named root holds one element per basket
 * with name and type attributes, and each basket contains member elements with code, exg, volume
 * and sname attributes. Reading turns every child of root into a GBasketData and drops repeated
 * members with the same code and exchange. Writing rebuilds the whole file from a list. Read
 * errors are logged and end the read early instead of being thrown.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace Jallazo.Common.Utility
{
    public class XmlBasketUtility
    {
        /// <summary>
        /// 通过指定的XML文件路径读取篮子信息
        /// </summary>
        /// <param name="basketName"></param>
        /// <returns></returns>
        public List<GBasketData> ReadLocalBaskets(string basketName)
        {
            // A missing file is created empty; XmlDocument.Load then throws on the empty file, so
            // the catch below logs it and an empty list is returned.
            if (!File.Exists(Path.GetFullPath(basketName)))
            {
                File.Create(basketName).Dispose();
            }

            var retBaskets = new List<GBasketData>();
            try
            {
                XmlDocument doc = new XmlDocument();

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = true;
                // The reader skips comments, so a comment under root or under a basket never
                // reaches the element casts.
                using (XmlReader reader = XmlReader.Create(basketName, settings))
                {
                    doc.Load(reader);
                }

                //由根节点开始
                XmlNode root = doc.SelectSingleNode("root");
                // If there is no root element, root is null and this line throws into the catch.
                XmlNodeList nodeList = root.ChildNodes;

                foreach (XmlNode node in nodeList)
                {
                    var basketData = HandleBasketNode(node);
                    // Baskets parsed before any exception stay in retBaskets and are still
                    // returned.
                    if (basketData != null)
                    {
                        retBaskets.Add(basketData);
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }

            return retBaskets;
        }

        /// <summary>
        /// 处理篮子节点
        /// </summary>
        /// <param name="node"></param>
        private GBasketData HandleBasketNode(XmlNode node)
        {
            // Each child must be an element; any other node type makes the cast throw, which ends
            // the whole read in the caller's catch.
            XmlElement ele = (XmlElement)node;

            // GetAttribute returns an empty string for a missing attribute, so a basket without a
            // name or type still loads.
            string basketName = ele.GetAttribute("name");
            string basketType = ele.GetAttribute("type");

            GBasketData basketData = new GBasketData(basketName);
            basketData.BasketType = basketType;

            XmlNodeList childNodes = node.ChildNodes;
            foreach (var item in childNodes)
            {
                GBasketItemData basketItemData = new GBasketItemData();

                XmlElement childElement = (XmlElement)item;
                basketItemData.StockID = childElement.GetAttribute("code");
                basketItemData.ExchangeID = childElement.GetAttribute("exg");
                
                string sVolume = childElement.GetAttribute("volume");
                int iVolume = 0;
                // A missing or non-numeric volume becomes 0 and the member is still kept.
                int.TryParse(sVolume, out iVolume);
                basketItemData.Volume = iVolume;
                basketItemData.SecurityName = childElement.GetAttribute("sname");

                // The first member for a code and exchange pair wins; with two rows for 600000 on
                // the same exchange, the first row's volume is kept.
                var index = basketData.BasketItems.FindIndex(x => x.StockID == basketItemData.StockID && x.ExchangeID == basketItemData.ExchangeID);
                if (index >= 0)
                {
                    continue;
                }

                basketData.BasketItems.Add(basketItemData);
            }

            return basketData;
        }

        /// <summary>
        /// 将所有的篮子保存到指定的XML中
        /// </summary>
        /// <param name="baskets"></param>
        /// <param name="basketName"></param>
        public void WriteLocalBaskets(List<GBasketData> baskets, string basketName)
        {
            // A null list returns before the existing file is touched.
            if (baskets == null)
                return;
            // The old file is removed before the new document is built, and doc.Save then writes
            // the full set of baskets afresh.
            if (File.Exists(basketName))
            {
                File.Delete(basketName);
                //重建,改,删除篮子
            }

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));

            XmlElement root = doc.CreateElement("root");
            doc.AppendChild(root);

            foreach (var basketData in baskets)
            {
                //篮子
                XmlElement nodeBasket = doc.CreateElement("basket");

                XmlAttribute attrName = doc.CreateAttribute("name");
                attrName.Value = basketData.BasketName;

                XmlAttribute attrType = doc.CreateAttribute("type");
                attrType.Value = basketData.BasketType;

                nodeBasket.Attributes.Append(attrName);
                nodeBasket.Attributes.Append(attrType);

                root.AppendChild(nodeBasket);

                foreach (var member in basketData.BasketItems)
                {
                    //成分股
                    XmlElement nodeMember = doc.CreateElement("member");

                    XmlAttribute attrCode = doc.CreateAttribute("code");
                    attrCode.Value = member.StockID;

                    XmlAttribute attrExchange = doc.CreateAttribute("exg");
                    attrExchange.Value = member.ExchangeID;

                    XmlAttribute attrVolume = doc.CreateAttribute("volume");
                    attrVolume.Value = member.Volume.ToString();

                    XmlAttribute attrSName = doc.CreateAttribute("sname");
                    // sname is always written; when SecurityName is null or empty the attribute
                    // stays empty and reads back as an empty name.
                    if (!string.IsNullOrEmpty(member.SecurityName))
                    {
                        attrSName.Value = member.SecurityName.ToString();
                    }

                    nodeMember.Attributes.Append(attrCode);
                    nodeMember.Attributes.Append(attrExchange);
                    nodeMember.Attributes.Append(attrVolume);
                    nodeMember.Attributes.Append(attrSName);

                    nodeBasket.AppendChild(nodeMember);
                }
            }

            // Writes the document with the UTF-8 declaration added above.
            doc.Save(basketName);
        }
    }
}
