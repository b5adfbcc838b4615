/*
 * Attribute placed on enum members in these enums to attach a display text, which the constructor
 * stores and the FieldDescription property returns or replaces.
 */
using System;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 枚举类型描述
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum)]
    public class FieldDescriptionAttribute : Attribute
    {
        public FieldDescriptionAttribute(string fieldDescription)
        {
            // Stored as given, with no check for null or empty text.
            this.fieldDescription = fieldDescription;
        }

        private string fieldDescription;

        public string FieldDescription
        {
            get { return fieldDescription; }
            set { fieldDescription = value; }
        }
    }
}
