// Sustituto (stubs/) de Microsoft.VisualBasic.CompilerServices: las conversiones y operadores
// que el codigo convertido de VB.NET llama, con las reglas de VB.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute { }

    public sealed class Conversions
    {
        public static string ToString(object Value)
        {
            if (Value is DateTime)
            {
                DateTime fecha = (DateTime)Value;
                return fecha.ToString(fecha.TimeOfDay == TimeSpan.Zero ? "d" : "G", CultureInfo.CurrentCulture);
            }
            if (Value == null || Value is string)
                return (string)Value;
            return ((IConvertible)Value).ToString(CultureInfo.CurrentCulture);
        }

        public static double ToDouble(string Value)
        {
            return double.Parse(Value, NumberStyles.Any, CultureInfo.CurrentCulture);
        }

        public static double ToDouble(object Value)
        {
            if (Value is string)
                return ToDouble((string)Value);
            return Convert.ToDouble(Value, CultureInfo.CurrentCulture);
        }

        public static int ToInteger(string Value)
        {
            return (int)Math.Round(ToDouble(Value));
        }

        public static bool ToBoolean(object Value)
        {
            return Convert.ToBoolean(Value, CultureInfo.CurrentCulture);
        }

        public static DateTime ToDate(string Value)
        {
            return DateTime.Parse(Value, CultureInfo.CurrentCulture);
        }
    }

    public sealed class Operators
    {
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            StringComparison modo = TextCompare ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
            return Math.Sign(string.Compare(Left ?? "", Right ?? "", modo));
        }

        // Cadenas contra cadenas se comparan como cadenas; si una es numero, como numeros.
        public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            Left = Left is DBNull ? null : Left;
            Right = Right is DBNull ? null : Right;
            if ((Left == null || Left is string) && (Right == null || Right is string))
                return CompareString((string)Left, (string)Right, TextCompare) == 0;
            return Conversions.ToDouble(Left ?? 0) == Conversions.ToDouble(Right ?? 0);
        }

        public static object MultiplyObject(object Left, object Right)
        {
            return Conversions.ToDouble(Left ?? 0) * Conversions.ToDouble(Right ?? 0);
        }

        public static object DivideObject(object Left, object Right)
        {
            return Conversions.ToDouble(Left ?? 0) / Conversions.ToDouble(Right ?? 0);
        }
    }
}
