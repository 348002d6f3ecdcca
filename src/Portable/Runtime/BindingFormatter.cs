using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Turns a label value into text with a composite format string: "{0}" (with an optional
    /// format, "{0:0.0}") is the value, and "{$i}" (also "{$i:format}") is FormatSpecifiers[i].
    /// Without a format string the value's own text is used.
    /// </summary>
    public class BindingFormatter
    {
        private static readonly Regex SpecifierPattern = new Regex(@"\{\$(\d+)(:[^}]*)?\}");

        public string FormatString { get; set; }

        public object[] FormatSpecifiers { get; set; }

        public string Format(object value)
        {
            if (this.FormatString == null)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            object[] specifiers = this.FormatSpecifiers ?? new object[0];
            string format = SpecifierPattern.Replace(this.FormatString, m =>
            {
                int index = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                if (index >= specifiers.Length)
                {
                    return m.Value.Replace("{", "{{").Replace("}", "}}");
                }
                string specifier = string.Format(CultureInfo.CurrentCulture, "{0" + m.Groups[2].Value + "}", specifiers[index]);
                return specifier.Replace("{", "{{").Replace("}", "}}");
            });
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }
    }
}
