// Sustituto (stubs/) de CRUFLBarCodeWizLib, la biblioteca COM de fuentes de codigo de barras:
// Code128a codifica el texto en el juego A de Code 128 para una fuente Code 128
// (caracter de inicio, los datos, el digito de control modulo 103 y el caracter de fin).
using System.Text;

namespace CRUFLBarCodeWizLib
{
    public interface Fonts
    {
        string Code128a(ref string Data);
    }

    public class FontsClass : Fonts
    {
        private const int InicioA = 103;
        private const int Fin = 106;

        public string Code128a(ref string Data)
        {
            StringBuilder codigo = new StringBuilder();
            codigo.Append(Caracter(InicioA));
            int suma = InicioA;
            for (int i = 0; i < Data.Length; i++)
            {
                // Juego A: ASCII 32 a 95 valen 0 a 63; los de control (0 a 31) valen 64 a 95.
                int valor = Data[i] < 32 ? Data[i] + 64 : Data[i] - 32;
                suma += valor * (i + 1);
                codigo.Append(Caracter(valor));
            }
            codigo.Append(Caracter(suma % 103));
            codigo.Append(Caracter(Fin));
            return codigo.ToString();
        }

        // Los valores 0 a 94 van del espacio en adelante; 95 a 106 a partir del caracter 195.
        private static char Caracter(int valor)
        {
            return (char)(valor < 95 ? valor + 32 : valor + 100);
        }
    }
}
