/*
 * Defines two field-level attributes that attach a wire string and a display label to enum
 * members, and a reflection-based GetStringValue that reads the wire string back from an enum
 * value.
 */
using System;
using System.Reflection;

namespace TorneNex
{
    /// <summary>
    /// 列舉欄位的電文字串值 [StringValue("0")]
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public string Value { get; private set; }
        public StringValueAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// 列舉欄位的中文說明 [DescriptionValue("現股")]
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DescriptionValueAttribute : Attribute
    {
        public string Value { get; private set; }
        public DescriptionValueAttribute(string value)
        {
            Value = value;
        }
    }

    public static class StringEnum
    {
        /// <summary>
        /// 取得列舉欄位的 [StringValue] 字串, 沒有設定時傳回空字串
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            // A null Enum reference gives an empty string rather than an exception.
            if (value == null)
                return string.Empty;
            //同值的別名(Cover = Offset)取有 [StringValue] 的欄位
            foreach (FieldInfo fi in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Compares the boxed enum with each public static field's value. Aliases share a
                // value, so the loop keeps going until it finds a matching field that has the
                // attribute. Example: Cover equals Offset, and Offset's "1" is returned. A flag
                // combination with no named field returns "".
                if (!value.Equals(fi.GetValue(null)))
                    continue;
                // Reflection runs on every call, and nothing is cached between calls.
                StringValueAttribute[] attribs = fi.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
                if (attribs != null && attribs.Length > 0)
                    return attribs[0].Value;
            }
            return string.Empty;
        }
    }
}

namespace TorneNex.Attributes
{
    /// <summary>
    /// 畫面以 using TorneNex.Attributes 引用列舉屬性 (030 OSet); [StringValue]/[DescriptionValue] 與 GetStringValue() 在 TorneNex
    /// </summary>
    internal static class AttributesNamespace { }
}
