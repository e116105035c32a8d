// Sustituto (stubs/) de Microsoft.VisualBasic: Interaction, Conversion, Strings, DateAndTime,
// Information y sus enumeraciones, para Mono, que no trae el runtime de Visual Basic.
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle { OkOnly = 0, YesNo = 4 }

    public enum MsgBoxResult { Yes = 6, No = 7 }

    public enum CompareMethod { Binary = 0 }

    public enum DateInterval { Day = 4 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute { }

    public sealed class Interaction
    {
        // HKEY_CURRENT_USER\Software\VB and VBA Program Settings\<app>\<section>, sin distinguir mayusculas.
        public static string GetSetting(string AppName, string Section, string Key, string Default = "")
        {
            RegistryKey llave = Registry.CurrentUser.OpenSubKey("Software");
            foreach (string nombre in new[] { "VB and VBA Program Settings", AppName, Section })
                llave = Subllave(llave, nombre);
            if (llave != null)
            {
                foreach (string valor in llave.GetValueNames())
                {
                    if (string.Equals(valor, Key, StringComparison.OrdinalIgnoreCase))
                        return Convert.ToString(llave.GetValue(valor));
                }
            }
            return Default;
        }

        private static RegistryKey Subllave(RegistryKey llave, string nombre)
        {
            if (llave == null)
                return null;
            foreach (string sub in llave.GetSubKeyNames())
            {
                if (string.Equals(sub, nombre, StringComparison.OrdinalIgnoreCase))
                    return llave.OpenSubKey(sub);
            }
            return null;
        }

        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            return (MsgBoxResult)MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), (MessageBoxButtons)Buttons);
        }

        public static string InputBox(string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
        {
            using (Form forma = new Form())
            {
                Label etiqueta = new Label { Text = Prompt, Location = new Point(10, 10), Size = new Size(260, 40) };
                TextBox texto = new TextBox { Text = DefaultResponse, Location = new Point(10, 65), Width = 350 };
                Button aceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK, Location = new Point(285, 10) };
                Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(285, 35) };
                forma.Text = Title;
                forma.ClientSize = new Size(370, 95);
                forma.FormBorderStyle = FormBorderStyle.FixedDialog;
                forma.Controls.AddRange(new Control[] { etiqueta, texto, aceptar, cancelar });
                forma.AcceptButton = aceptar;
                forma.CancelButton = cancelar;
                if (XPos >= 0 && YPos >= 0)
                {
                    forma.StartPosition = FormStartPosition.Manual;
                    forma.Location = new Point(XPos, YPos);
                }
                else
                {
                    forma.StartPosition = FormStartPosition.CenterScreen;
                }
                return forma.ShowDialog() == DialogResult.OK ? texto.Text : "";
            }
        }
    }

    public sealed class Conversion
    {
        // La regla de VB: el numero del principio, '.' decimal, sin espacios; 0 si no hay ninguno.
        public static double Val(string InputStr)
        {
            StringBuilder numero = new StringBuilder();
            bool punto = false;
            foreach (char c in InputStr ?? "")
            {
                if (c == ' ' || c == '\t' || c == '\n' || c == '\r')
                    continue;
                if (char.IsDigit(c) || (c == '.' && !punto) || ((c == '-' || c == '+') && numero.Length == 0))
                {
                    punto |= c == '.';
                    numero.Append(c);
                }
                else
                {
                    break;
                }
            }
            double resultado;
            double.TryParse(numero.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out resultado);
            return resultado;
        }

        public static double Val(object Expression)
        {
            if (Expression == null || Expression is string)
                return Val((string)Expression);
            return Convert.ToDouble(Expression);
        }
    }

    public sealed class Strings
    {
        public static char ChrW(int CharCode)
        {
            return (char)CharCode;
        }

        public static string[] Split(string Expression, string Delimiter = " ", int Limit = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(Expression) || string.IsNullOrEmpty(Delimiter))
                return new[] { Expression ?? "" };
            return Expression.Split(new[] { Delimiter }, Limit < 0 ? int.MaxValue : Limit, StringSplitOptions.None);
        }

        // Los primeros Length caracteres, o la cadena entera si es mas corta.
        public static string Left(string str, int Length)
        {
            return str == null ? "" : str.Substring(0, Math.Min(Length, str.Length));
        }

        public static string Space(int Number)
        {
            return new string(' ', Number);
        }
    }

    public sealed class DateAndTime
    {
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        public static DateTime Today
        {
            get { return DateTime.Today; }
        }

        public static long DateDiff(DateInterval Interval, DateTime Date1, DateTime Date2)
        {
            return (long)(Date2 - Date1).TotalDays;
        }
    }

    public sealed class Information
    {
        public static bool IsDBNull(object Expression)
        {
            return Expression is DBNull;
        }
    }
}
