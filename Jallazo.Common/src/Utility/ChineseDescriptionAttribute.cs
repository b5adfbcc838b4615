/*
 * Attribute for enums and enum fields that carries one description string, stored by the
 * constructor and exposed through Description.
 */
using System;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 中文描述
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum)]
    public class ChineseDescriptionAttribute : Attribute
    {
        public ChineseDescriptionAttribute(string chineseDescription)
        {
            // Stored as given; a null or empty text is not rejected.
            this.chineseDescription = chineseDescription;
        }

        private string chineseDescription;

        public string Description
        {
            get { return chineseDescription; }
            set { chineseDescription = value; }
        }
    }
}
