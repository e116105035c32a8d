using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace prendario_ventas.Tests
{
    // Form1 (el catalogo de EDICION) y frm_edita_articulo.
    public class EdicionTests
    {
        private const string Reloj = "CATEGORIA|RELOJES||SUBCATEGORIA|PULSO||MARCA|CASIO||MODELO|F91||COLOR|NEGRO";
        private const string Anillo = "CATEGORIA|JOYERIA||SUBCATEGORIA|ORO||KILATAJE|14||GRAMOS|10||PIEZA|ANILLO";

        private static string[] Numeros(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["NUMERO"].Value)).ToArray();
        }

        private static TextBox[] Campos(frm_edita_articulo editor)
        {
            return (TextBox[])typeof(frm_edita_articulo).GetField("txt", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
        }

        private static string Foto(string numero)
        {
            return Path.Combine(Bd.Ajuste("saveimage"), Bd.Ajuste("sucursal") + "_" + numero + ".jpg");
        }

        [Fact]
        public void Catalogo_reparte_las_prendas_por_comercializar_en_cuatro_pestanas()
        {
            Bd.Limpiar("9201", "L9202", "P9203", "L9204", "9205");
            Bd.Prenda("9201", "RELOJES", Reloj, "COMER");
            Bd.Prenda("L9202", "HERRAMIENTA", "CATEGORIA|LOTE", "COMER");
            Bd.Prenda("P9203", "JOYERIA", Anillo, "COMER");
            Bd.Prenda("L9204", "JOYERIA", Anillo, "COMER");
            Bd.Prenda("9205", "RELOJES", Reloj, "ENVENTA");
            using (Form1 catalogo = new Form1())
            {
                catalogo.Show();
                Assert.Contains("9201", Numeros(catalogo.grid_art));
                Assert.DoesNotContain("9205", Numeros(catalogo.grid_art));
                Assert.Contains("L9202", Numeros(catalogo.grid_lotes));
                Assert.Contains("P9203", Numeros(catalogo.grid_joy));
                Assert.Contains("L9204", Numeros(catalogo.GRID_LT_JOY));
                Assert.Equal(new[] { "Articulos", "Lotes", "Joyeria", "Lotes Joyeria" }, catalogo.TabControl1.TabPages.Cast<TabPage>().Select(t => t.Text));
                DataGridViewRow fila = catalogo.grid_art.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NUMERO"].Value == "9201");
                Assert.Equal(Bd.Ajuste("sucursal") + "-1F", fila.Cells["BOLSA"].Value);
            }
        }

        [Fact]
        public void Editar_y_guardar_pone_la_prenda_a_la_venta()
        {
            Bd.Limpiar("9206", "P9206");
            Bd.Prenda("9206", "RELOJES", Reloj, "COMER", precio: 900);
            Bd.Prenda("P9206", "RELOJES", Reloj, "COMER");
            File.Delete(Foto("9206"));
            using (Form1 catalogo = new Form1())
            {
                catalogo.Show();
                int fila = Array.IndexOf(Numeros(catalogo.grid_art), "9206");
                using (new Usuario(Usuario.Con<frm_edita_articulo>(e => { e.txtPrecio.Text = "950"; e.btn_save.PerformClick(); })))
                {
                    MethodInfo dobleClic = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                    dobleClic.Invoke(catalogo.grid_art, new object[] { new DataGridViewCellEventArgs(1, fila) });
                }
                Assert.DoesNotContain("9206", Numeros(catalogo.grid_art));
            }
            DataRow datos = Bd.Tabla("select cadena, foto, precio, recibio, edito from datos_enventa where numero = '9206'").Rows[0];
            Assert.Equal(new object[] { Reloj + "||DETALLES|-", Path.GetFileName(Foto("9206")), 950.0, "ANA", Bd.Ajuste("user") }, datos.ItemArray);
            Assert.Equal("ENVENTA", Bd.Tabla("select estatus from prendas where numero = '9206'").Rows[0][0]);
            // La P9206 (mismo nv, tipo 0) sigue por comercializar.
            Assert.Equal("COMER", Bd.Tabla("select estatus from prendas where numero = 'P9206'").Rows[0][0]);
            Assert.Single(Bd.Tabla("select * from log_kilate where numero = '9206'").Rows);
            Assert.True(File.Exists(Foto("9206")));

            // Ya se encuentra en la pantalla de venta.
            using (frm_Venta venta = VentaTests.Pantalla())
            {
                using (new Usuario(Usuario.Escribir("9206")))
                    venta.btn_nuevo.PerformClick();
                Assert.Equal("950", venta.txtPrecio.Text);
            }
        }

        [Fact]
        public void Foto_desde_archivo_y_camara_sustituta()
        {
            Bd.Limpiar("9207");
            Bd.Prenda("9207", "RELOJES", Reloj, "COMER");
            string archivo = Path.Combine(Path.GetTempPath(), "foto_9207.png");
            using (Bitmap imagen = new Bitmap(9, 4))
                imagen.Save(archivo);
            frm_edita_articulo editor = new frm_edita_articulo("9207", 1);
            editor.Show();
            Assert.Equal("Camara sustituta", editor.lstDevices.Text);
            editor.btn_enc.PerformClick();
            Assert.True(editor.btn_cap.Enabled && !editor.btn_enc.Enabled);
            editor.btn_cap.PerformClick();
            Assert.True(editor.btn_enc.Enabled && !editor.btn_cap.Enabled);

            using (new Usuario(Usuario.Escribir(archivo)))
                editor.KryptonButton2.PerformClick();
            Assert.Equal(new Size(9, 4), editor.picCapture.Image.Size);
            editor.btn_save.PerformClick();
            Assert.True(editor.IsDisposed);
            using (Image guardada = Image.FromFile(Foto("9207")))
                Assert.Equal(new Size(9, 4), guardada.Size);
        }

        [Fact]
        public void Guardar_rechaza_bajar_el_precio_el_kilataje_o_el_peso()
        {
            Bd.Limpiar("9208", "P9209");
            Bd.Prenda("9208", "RELOJES", Reloj, "COMER", precio: 900);
            Bd.Prenda("P9209", "JOYERIA", Anillo, "COMER", precio: 5000);
            using (frm_edita_articulo editor = new frm_edita_articulo("9208", 1))
            using (Usuario usuario = new Usuario(Usuario.Pulsar("OK")))
            {
                editor.Show();
                editor.txtPrecio.Text = "899.99";
                editor.btn_save.PerformClick();
                Assert.Contains("No Puedes Bajar el Precio", usuario.Mensajes[0]);
            }
            using (frm_edita_articulo editor = new frm_edita_articulo("P9209", 1))
            using (Usuario usuario = new Usuario(Usuario.Pulsar("OK"), Usuario.Pulsar("OK")))
            {
                editor.Show();
                TextBox[] campos = Campos(editor);
                campos[0].Text = "12";
                editor.btn_save.PerformClick();
                campos[0].Text = "14";
                campos[1].Text = "9.5";
                editor.btn_save.PerformClick();
                Assert.All(usuario.Mensajes, m => Assert.Contains("El Kilataje o los Gramos son Menores", m));
                Assert.Equal(2, usuario.Mensajes.Count);
            }
            Assert.Empty(Bd.Tabla("select * from datos_enventa where numero in ('9208', 'P9209')").Rows);
        }

        [Fact]
        public void Joyeria_el_precio_sigue_al_kilataje_y_los_gramos_sin_bajar_del_primero()
        {
            Bd.Limpiar("P9210");
            Bd.Prenda("P9210", "JOYERIA", Anillo, "COMER", precio: 5000);
            using (frm_edita_articulo editor = new frm_edita_articulo("P9210", 1))
            {
                editor.Show();
                TextBox[] campos = Campos(editor);
                Assert.False(editor.txtPrecio.Enabled);
                Assert.Equal(Module1.calcula_precio("14", "10", "ORO", "MEN"), editor.txtPrecio.Text);
                campos[0].Text = "18";
                campos[1].Text = "12";
                Assert.Equal(Module1.calcula_precio("18", "12", "ORO", "MEN"), editor.txtPrecio.Text);
                campos[1].Text = "1";
                Assert.True(Conversion.Val(editor.txtPrecio.Text) >= 5000);
                // Borrar el kilataje para escribir otro deja el precio como estaba.
                string precio = editor.txtPrecio.Text;
                campos[0].Text = "";
                Assert.Equal(precio, editor.txtPrecio.Text);
            }
        }
    }
}
