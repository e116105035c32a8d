using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace prendario_ventas.Tests
{
    // El programa arrancado como lo arrancan sus usuarios, en la pantalla X de las pruebas.
    public class InicioTests
    {
        private static string Xdotool(string argumentos)
        {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", argumentos) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string salida = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                return salida.Trim();
            }
        }

        private static bool Esperar(Func<bool> condicion)
        {
            for (int intento = 0; intento < 120; intento++)
            {
                if (condicion())
                    return true;
                Thread.Sleep(500);
            }
            return false;
        }

        private static string Ventana(string nombre)
        {
            string ventana = "";
            Esperar(() => (ventana = Xdotool("search --name \"^" + nombre + "$\"")).Length > 0);
            return ventana.Split('\n')[0];
        }

        private static Process Arrancar(string argumentos)
        {
            // Las ventanas que las otras pruebas ya cerraron se van de la pantalla antes de buscar las del programa.
            Application.DoEvents();
            string programa = Path.Combine(Path.GetDirectoryName(typeof(inicio).Assembly.Location), "prendario_ventas.exe");
            return Process.Start(new ProcessStartInfo("mono", "\"" + programa + "\" " + argumentos) { UseShellExecute = false });
        }

        [Fact]
        public void Venta_abre_la_pantalla_del_cliente_y_termina_al_cerrarla()
        {
            using (Process programa = Arrancar("VENTA xaxx010101000 \"juan perez\""))
            {
                Assert.NotEqual("", Ventana("XAXX010101000"));
                Assert.True(Esperar(() => Xdotool("search --name \"^inicio$\"") == ""));
                Assert.False(programa.HasExited);

                // KryptonButton3, a la izquierda de VENDER, cierra la pantalla y con ella el programa.
                Assert.True(Esperar(() =>
                {
                    Xdotool("mousemove --window " + Ventana("VENDER") + " 0 20 mousemove_relative -- -25 0 click 1");
                    return programa.WaitForExit(2000);
                }));
            }
        }

        [Fact]
        public void Edicion_abre_el_catalogo()
        {
            using (Process programa = Arrancar("EDICION x x"))
            {
                Assert.NotEqual("", Ventana("Articulos"));
                Assert.False(programa.HasExited);
                programa.Kill();
            }
        }
    }
}
