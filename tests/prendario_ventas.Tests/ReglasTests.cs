using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace prendario_ventas.Tests
{
    // Las reglas en que descansan la venta y la edicion: el reparto del precio, el precio de
    // la joyeria y los certificados de autorizacion.
    public class ReglasTests
    {
        private static double[] Calculos(string prenda, double precio)
        {
            using (frm_Venta venta = new frm_Venta())
            {
                MethodInfo calculos = typeof(frm_Venta).GetMethod("CALCULOS_VENTA", BindingFlags.Instance | BindingFlags.NonPublic);
                double[] reparto = (double[])calculos.Invoke(venta, new object[] { prenda, precio });
                return Array.ConvertAll(reparto, v => Math.Round(v, 2));
            }
        }

        // Con iva 1.16 y comision 0.02: capital, interes, almacenaje, interes y almacenaje
        // moratorios, comision, penalizacion, iva y contrato.
        [Fact]
        public void Calculos_venta_reparten_el_precio_en_orden()
        {
            Bd.Limpiar("9301", "9302", "9303");
            Bd.Prenda("9301", "RELOJES", "x", "ENVENTA", prestamo: 500);
            Bd.Prenda("9302", "RELOJES", "x", "ENVENTA", prestamo: 500, diasVencida: 3);
            Bd.Prenda("9303", "RELOJES", "x", "ENVENTA", prestamo: 500, diasVencida: -5);

            // Por debajo del prestamo: todo es capital.
            Assert.Equal(new double[] { 300, 0, 0, 0, 0, 0, 0, 0, 4400 }, Calculos("9301", 300));
            // Alcanza para el interes (150 + iva) y para 30 del almacenaje (con iva).
            Assert.Equal(new double[] { 500, 150, 25.86, 0, 0, 0, 0, 28.14, 4400 }, Calculos("9302", 704));
            // Sin vencer no hay moratorios: lo que sobra tras la comision es penalizacion.
            Assert.Equal(new double[] { 500, 150, 60, 0, 0, 20, 233.2, 36.8, 4400 }, Calculos("9303", 1000));
        }

        [Fact]
        public void Calcula_precio_de_oro_plata_y_medio_mayoreo()
        {
            // AU 1100 y AG 15 el gramo puro; PVJ 1.3.
            Assert.Equal("8250.00", Module1.calcula_precio("18", "10", "ORO", ""));
            Assert.Equal("10725.00", Module1.calcula_precio("18", "10", "ORO", "MEN"));
            Assert.Equal("277.50", Module1.calcula_precio("925", "20", "PLATA", ""));
            Assert.Equal("0.00", Module1.calcula_precio("18", "10", "ACERO", "MEN"));
        }

        [Fact]
        public void Autorizacion_solo_vale_para_su_fecha_sucursal_y_prenda()
        {
            string hoy = DateTime.Now.ToString("yyyy-MM-dd");
            string[] valido = Module1.readAutorizacion(VentaTests.Certificado(hoy, Bd.Ajuste("sucursal"), "9304", "900"));
            Assert.Equal(new[] { "GERENTE", Bd.Ajuste("user") }, new[] { valido[0], valido[1] });
            Assert.True(Module1.VerificaAuto("GERENTE", "VENTA", 900, "0", "9304", valido));

            using (Usuario usuario = new Usuario(Usuario.Pulsar("OK"), Usuario.Pulsar("OK")))
            {
                string[] otraFecha = Module1.readAutorizacion(VentaTests.Certificado("2020-01-01", Bd.Ajuste("sucursal"), "9304", "900"));
                Assert.False(Module1.VerificaAuto("GERENTE", "VENTA", 900, "0", "9304", otraFecha));
                Assert.False(Module1.VerificaAuto("GERENTE", "VENTA", 900, "0", "9305", valido));
                Assert.Contains("Prenda", usuario.Mensajes[1]);
            }
            string[] otraSucursal = Module1.readAutorizacion(VentaTests.Certificado(hoy, "OTRA", "9304", "900"));
            Assert.False(Module1.VerificaAuto("GERENTE", "VENTA", 900, "0", "9304", otraSucursal));
        }
    }
}
