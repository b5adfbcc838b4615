/*
 * Reads the text attached to enum members through attributes and maps text back to members, all by
 * reflection. The three Enum extension methods share one path: a cached scan (Described, backed by
 * the described dictionary) picks the member field carrying the wanted attribute, falls back to
 * the field named by ToString, and then reads the first attribute of that type. The char overloads
 * convert a char code to a T member and reuse that path. GetEnumByDescription and
 * GetValueByDescription search the other way and return default(T) when nothing matches; FindIndex
 * is an unrelated array search.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 获取枚举或字段上的DescriptionAttribute通用类。
    /// </summary>
    public static class DescriptionHelper
    {
        public static string GetEnumFieldDescription(this Enum value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // For a value that equals no named member, such as an undefined number or a flags
            // combination, ToString gives digits or a comma list, GetField then returns null and
            // the result is an empty string; a defined member without the attribute returns its
            // own name.
            var retVal = value.ToString();
            var fi = Described(value, typeof(FieldDescriptionAttribute)) ?? value.GetType().GetField(retVal);

            if (fi == null)
            {
                return "";
            }
            
            // Only the first attribute is read; the false argument skips inherited attributes.
            var atts = (FieldDescriptionAttribute[])fi.GetCustomAttributes(typeof(FieldDescriptionAttribute), false);
            
            if (atts != null && atts.Length > 0)
            {
                retVal = atts[0].FieldDescription;
            }
            
            return retVal;
        }

        public static string GetEnumFieldChineseDescription(this Enum value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            var retVal = value.ToString();
            var fi = Described(value, typeof(ChineseDescriptionAttribute)) ?? value.GetType().GetField(retVal);

            if (fi == null)
            {
                return "";
            }

            // Same path as GetEnumFieldDescription, but it returns the attribute's Description
            // property.
            var atts = (ChineseDescriptionAttribute[])fi.GetCustomAttributes(typeof(ChineseDescriptionAttribute), false);

            if (atts != null && atts.Length > 0)
            {
                retVal = atts[0].Description;
            }

            return retVal;
        }

        public static string GetEnumFieldHTMLDescription(this Enum value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            var retVal = value.ToString();
            var fi = Described(value, typeof(HTMLDescriptionAttribute)) ?? value.GetType().GetField(retVal);

            if (fi == null)
            {
                return "";
            }
            var atts = (HTMLDescriptionAttribute[])fi.GetCustomAttributes(typeof(HTMLDescriptionAttribute), false);

            if (atts != null && atts.Length > 0)
            {
                retVal = atts[0].Description;
            }

            return retVal;
        }

        /// <summary>
        /// The same three descriptions for a char code, read as member of T (callers keep codes in char fields).
        /// </summary>
        public static string GetEnumFieldDescription<T>(this char value) where T : Enum
        {
            // The char's code point becomes the underlying value, e.g. '2' becomes 50, so T's
            // members must be declared with char values; a char that no member holds ends in the
            // empty-string result.
            return ((Enum)Enum.ToObject(typeof(T), (int)value)).GetEnumFieldDescription();
        }

        public static string GetEnumFieldChineseDescription<T>(this char value) where T : Enum
        {
            return ((Enum)Enum.ToObject(typeof(T), (int)value)).GetEnumFieldChineseDescription();
        }

        public static string GetEnumFieldHTMLDescription<T>(this char value) where T : Enum
        {
            return ((Enum)Enum.ToObject(typeof(T), (int)value)).GetEnumFieldHTMLDescription();
        }

        public static T GetEnumByDescription<T>(this string description) where T : Enum
        {
            // Fields are checked in reflection order and the first exact, case-sensitive match
            // wins; with no match, default(T) is returned, which is the zero value and may equal a
            // real member.
            var fields = typeof(T).GetFields();
            foreach (var fi in fields)
            {
                var attributes = fi.GetCustomAttributes(typeof(FieldDescriptionAttribute), true);
                if (attributes.Length <= 0)
                {
                    continue;
                }

                var descriptionAttribute = attributes[0] as FieldDescriptionAttribute;

                if (descriptionAttribute != null && descriptionAttribute.FieldDescription == description)
                {
                    return (T)fi.GetValue(null);
                }
            }
            return default(T);
        }

        public static T GetValueByDescription<T>(this string description) where T : struct
        {
            Type type = typeof(T);
            var fields = type.GetFields();
            foreach (var field in fields)
            {
                // For each field the name is compared before its DescriptionAttribute text, and
                // fields are scanned in order, so the first field matching either way wins; this
                // reads System.ComponentModel's DescriptionAttribute, not the custom attributes
                // used above.
                if (field.Name == description)
                {
                    return (T)field.GetValue(null);
                }
                else
                {
                    var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), true);
                    if (attributes != null && attributes.FirstOrDefault() != null)
                    {
                        if (attributes.First().Description == description)
                        {
                            return (T)field.GetValue(null);
                        }
                    }
                }
            }
            // No match gives default(T), e.g. 0 for an enum, whether or not 0 is a member.
            return default(T);
        }

        public static int FindIndex<T>(this T[] array, T item)
        {
            // Returns -1 when nothing matches; Equals is called on each element in turn, so the
            // array must hold no null before the match.
            return Array.FindIndex(array, val => val.Equals(item));
        }

        /// <summary>
        /// 同值的枚举名 (别名) 中带该描述的那个; ToString 可能取到任一别名
        /// </summary>
        private static System.Reflection.FieldInfo Described(Enum value, Type attribute)
        {
            // The factory scans public static fields in reflection order and keeps the first that
            // both has the attribute and equals value; aliases with the same underlying value
            // compare equal here. Results, including null when no field qualifies, are stored
            // under the (value, attribute type) key, so each pair is normally scanned once per
            // process; under a race, GetOrAdd may run the factory more than once, which only
            // repeats the same scan.
            return described.GetOrAdd(Tuple.Create(value, attribute), k => value.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .FirstOrDefault(f => f.IsDefined(attribute, false) && value.Equals(f.GetValue(null))));
        }

        /// <summary>
        /// Gains one entry for each distinct value and attribute type looked up, including
        /// undefined values reached through the char overloads, and is never cleared.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<Tuple<Enum, Type>, System.Reflection.FieldInfo> described = new System.Collections.Concurrent.ConcurrentDictionary<Tuple<Enum, Type>, System.Reflection.FieldInfo>();
    }
}
