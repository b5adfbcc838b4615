/*
 * Holds a display string for an enum or enum field, fixed at construction and read back through
 * Description. Like any attribute, it is fetched by reflecting on the enum member.
 */
using System;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 页面(HTML)显示用的描述, 如交易所后缀 SH/SZ
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum)]
    public class HTMLDescriptionAttribute : Attribute
    {
        public HTMLDescriptionAttribute(string htmlDescription)
        {
            this.htmlDescription = htmlDescription;
        }

        private string htmlDescription;

        public string Description
        {
            get { return htmlDescription; }
        }
    }
}
