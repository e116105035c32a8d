using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace prendario_ventas.Tests
{
    // frm_Venta: NUEVO, AGREGAR, eliminar, DESCUENTO, VENDER, reimprimir y cerrar.
    public class VentaTests
    {
        internal static frm_Venta Pantalla()
        {
            frm_Venta venta = new frm_Venta();
            venta.cliente = "XAXX010101000";
            venta.cCurp = "juan perez";
            venta.Show();
            return venta;
        }

        internal static void Agregar(frm_Venta venta, string numero, string precio = null)
        {
            using (new Usuario(Usuario.Escribir(numero)))
                venta.btn_nuevo.PerformClick();
            if (precio != null)
                venta.txtPrecio.Text = precio;
            venta.btn_ap.PerformClick();
        }

        private static string[] Columna(frm_Venta venta, string columna)
        {
            return venta.KryptonDataGridView1.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[columna].Value)).ToArray();
        }

        // Lo que el programa imprime en la salida estandar mientras corre la accion.
        internal static string Impreso(Action accion)
        {
            TextWriter original = Console.Out;
            StringWriter salida = new StringWriter();
            Console.SetOut(salida);
            try
            {
                accion();
            }
            finally
            {
                Console.SetOut(original);
            }
            return salida.ToString();
        }

        internal static string Certificado(string fecha, string sucursal, string prenda, string monto)
        {
            string referencia = string.Concat(System.Security.Cryptography.MD5.Create()
                .ComputeHash(System.Text.Encoding.UTF8.GetBytes(Bd.Ajuste("sucursal").ToUpper() + "<>" + fecha))
                .Select(b => b.ToString("X2")));
            string datos = string.Join("|", "GERENTE", Bd.Ajuste("user"), sucursal, "-", fecha, "VENTA", monto, prenda, "0", referencia, "-");
            string archivo = Path.Combine(Path.GetTempPath(), "autorizacion_" + prenda + "_" + fecha + "_" + sucursal + ".ml");
            File.WriteAllText(archivo, Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(datos)))));
            return archivo;
        }

        [Fact]
        public void Nuevo_muestra_la_prenda_a_la_venta_con_su_foto()
        {
            Bd.Limpiar("P9101");
            string foto = "prueba_P9101.png";
            using (Bitmap imagen = new Bitmap(7, 5))
                imagen.Save(Path.Combine(Bd.Ajuste("saveimage"), foto));
            Bd.EnVenta("P9101", 150, foto);
            using (frm_Venta venta = Pantalla())
            {
                using (new Usuario(Usuario.Escribir("p09101")))
                    venta.btn_nuevo.PerformClick();
                Assert.Equal(new[] { "CATEGORIA:  RELOJES", "SUBCATEGORIA:  PULSO", "MARCA:  CASIO", "UBICACION:  V9" }, venta.ListBox1.Items.Cast<string>());
                Assert.Equal("150", venta.txtPrecio.Text);
                Assert.Equal("P9101", venta.txtNum.Text);
                Assert.Equal(new Size(7, 5), venta.pic.Image.Size);
            }
        }

        [Fact]
        public void Agregar_suma_la_prenda_a_la_venta()
        {
            Bd.Limpiar("9103", "9104");
            Bd.EnVenta("9103", 100);
            Bd.EnVenta("9104", 250);
            using (frm_Venta venta = Pantalla())
            {
                Agregar(venta, "9103", "120");
                Agregar(venta, "9104");
                Assert.Equal(new[] { "NUMERO", "DESCRIPCION", "PRECIO", "BOLSA", "FAMILIA" },
                    venta.KryptonDataGridView1.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                Assert.Equal(new[] { "9103", "9104" }, Columna(venta, "numero"));
                Assert.Equal(new[] { "120", "250" }, Columna(venta, "precio"));
                Assert.Equal(Bd.Ajuste("sucursal") + "-1F", Columna(venta, "bolsa")[0]);
                Assert.Equal("370.00", venta.txtTotal.Text);
            }
        }

        [Fact]
        public void Nuevo_y_agregar_rechazan_lo_que_no_procede()
        {
            Bd.Limpiar("9102", "9199");
            Bd.EnVenta("9102", 80);
            using (frm_Venta venta = Pantalla())
            {
                using (Usuario usuario = new Usuario(Usuario.Escribir("9102"), Usuario.Pulsar("OK")))
                {
                    venta.btn_nuevo.PerformClick();
                    venta.txtPrecio.Text = "79.99";
                    venta.btn_ap.PerformClick();
                    Assert.Contains("El precio ingresado no es correcto", usuario.Mensajes[1]);
                }
                Assert.Empty(Columna(venta, "numero"));
                venta.txtPrecio.Text = "80";
                venta.btn_ap.PerformClick();
                using (Usuario usuario = new Usuario(Usuario.Escribir("9102"), Usuario.Pulsar("OK"), Usuario.Escribir("9199"), Usuario.Pulsar("OK"), Usuario.Pulsar("Cancelar")))
                {
                    venta.btn_nuevo.PerformClick();
                    venta.btn_nuevo.PerformClick();
                    venta.btn_nuevo.PerformClick();
                    Assert.Contains("La prenda ya fue ingresada", usuario.Mensajes[1]);
                    Assert.Contains("La prenda No existe", usuario.Mensajes[3]);
                    Assert.Equal(5, usuario.Mensajes.Count);
                }
                // El mismo numero escrito de otra forma tambien ya esta en la venta.
                using (Usuario usuario = new Usuario(Usuario.Escribir("09102"), Usuario.Pulsar("OK")))
                {
                    venta.btn_nuevo.PerformClick();
                    Assert.Contains("La prenda ya fue ingresada", usuario.Mensajes[1]);
                }
                Assert.Equal(new[] { "9102" }, Columna(venta, "numero"));
            }
        }

        [Fact]
        public void Eliminar_quita_el_renglon_elegido_si_el_usuario_confirma()
        {
            Bd.Limpiar("9105", "9106");
            Bd.EnVenta("9105", 100);
            Bd.EnVenta("9106", 200);
            using (frm_Venta venta = Pantalla())
            {
                Agregar(venta, "9105");
                Agregar(venta, "9106");
                venta.KryptonDataGridView1.Rows[1].Selected = true;
                using (new Usuario(Usuario.Pulsar("No")))
                    venta.KryptonButton1.PerformClick();
                Assert.Equal(new[] { "9105", "9106" }, Columna(venta, "numero"));
                using (new Usuario(Usuario.Pulsar("Yes")))
                    venta.KryptonButton1.PerformClick();
                Assert.Equal(new[] { "9105" }, Columna(venta, "numero"));
                Assert.Equal("100.00", venta.txtTotal.Text);
            }
        }

        [Fact]
        public void Descuento_con_certificado_agrega_la_diferencia_autorizada()
        {
            Bd.Limpiar("9107");
            Bd.EnVenta("9107", 1000);
            string valido = Certificado(DateTime.Now.ToString("yyyy-MM-dd"), Bd.Ajuste("sucursal"), "9107", "900");
            string vencido = Certificado("2020-01-01", Bd.Ajuste("sucursal"), "9107", "900");
            using (frm_Venta venta = Pantalla())
            {
                Agregar(venta, "9107");
                Action<Form> procesar = Usuario.Con<frm_Auto>(a => { a.KryptonButton1.PerformClick(); a.KryptonButton2.PerformClick(); });
                using (Usuario usuario = new Usuario(procesar, Usuario.Escribir(vencido), Usuario.Pulsar("OK"), Usuario.Pulsar("OK")))
                {
                    venta.btn_desc.PerformClick();
                    Assert.Contains("DATOS DE AUTORIZACION INVALIDOS", usuario.Mensajes.Last());
                }
                Assert.Equal("1000.00", venta.txtTotal.Text);
                using (new Usuario(procesar, Usuario.Escribir(valido)))
                    venta.btn_desc.PerformClick();
                Assert.Equal(new[] { "9107", "9107" }, Columna(venta, "numero"));
                Assert.Equal("DESCUENTO", Columna(venta, "cadena")[1]);
                Assert.Equal("-100", Columna(venta, "precio")[1]);
                Assert.Equal("900.00", venta.txtTotal.Text);

                // Eliminar el renglon del descuento quita ese renglon, no la prenda.
                venta.KryptonDataGridView1.Rows[1].Selected = true;
                using (new Usuario(Usuario.Pulsar("Yes")))
                    venta.KryptonButton1.PerformClick();
                Assert.Equal(new[] { "1000" }, Columna(venta, "precio"));
                Assert.Equal("1000.00", venta.txtTotal.Text);
            }
        }

        [Fact]
        public void Vender_registra_la_venta_la_caja_y_el_historico_e_imprime_dos_tickets()
        {
            Bd.Limpiar("P9108");
            Bd.EnVenta("P9108", 900);
            frm_Venta venta = Pantalla();
            Agregar(venta, "P9108");
            string ticket = Impreso(() => venta.KryptonButton2.PerformClick());
            Assert.True(venta.IsDisposed);

            DataTable registro = Bd.Tabla("select concepto, precio, ref from registro_ventas where prenda = 'P9108'");
            Assert.Equal(1, registro.Rows.Count);
            Assert.Equal(900.0, registro.Rows[0]["precio"]);
            string referencia = (string)registro.Rows[0]["ref"];
            Assert.StartsWith(Bd.Ajuste("user").Substring(0, 3).ToUpper(), referencia.Substring(12));

            // Prestamo 500, 30 dias de plazo a 5 y 2 diarios, vencida hace 10 dias; iva 1.16 y comision 0.02.
            DataRow caja = Bd.Caja("select * from tmp_dinero where prenda = 'P9108'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "VENTA", 500.0, 150.0, 60.0, 50.0, 20.0, 18.0, 4400L, referencia, "CARGO" },
                new[] { "operacion", "capital", "interes", "almacenaje", "int_mor", "alm_mor", "comision", "contrato", "referencia", "tipo" }
                    .Select(c => caja[c] is double ? Math.Round((double)caja[c], 2) : caja[c]));
            Assert.Equal(47.68, (double)caja["iva"], 2);
            Assert.Equal(54.32, (double)caja["red"], 2);

            Assert.Empty(Bd.Tabla("select * from prendas where numero = 'P9108'").Rows);
            DataRow historico = Bd.Tabla("select n_estatus, usuario, nv, tipo from prendas_h where numero = 'P9108'").Rows[0];
            Assert.Equal(new object[] { "VENDIDO", Bd.Ajuste("user"), 9108, 0 }, historico.ItemArray);

            Assert.Equal(2, ticket.Split(new[] { "@cliente: XAXX010101000" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("@empresa: " + Bd.Ajuste("empresa").ToUpper(), ticket);
            Assert.Contains("@codigo: " + (char)203 + referencia, ticket);
            Assert.Contains(registro.Rows[0]["concepto"] + " | 900", ticket);
        }

        [Fact]
        public void Reimprimir_busca_la_referencia_de_la_prenda_vendida()
        {
            Bd.Limpiar("9111");
            Bd.Ejecutar("insert into registro_ventas (prenda,concepto,precio,usuario,fecha,hora,ref) values ('9111','ANILLO ORO',300,'ANA',current_date,'10:00','R9111ABC')");
            using (frm_Venta venta = Pantalla())
            {
                string ticket;
                using (new Usuario(Usuario.Escribir("9111")))
                    ticket = Impreso(() => venta.KryptonButton4.PerformClick());
                Assert.Equal(2, ticket.Split(new[] { "ANILLO ORO | 300" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("@codigo: " + (char)203 + "R9111ABC", ticket);
                Assert.Contains("@hora: 10:00", ticket);
            }
        }

        [Fact]
        public void Cerrar_cierra_la_pantalla_de_venta()
        {
            frm_Venta venta = Pantalla();
            venta.KryptonButton3.PerformClick();
            Assert.True(venta.IsDisposed);
        }
    }
}
