using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Npgsql;
using prendario_ventas;
using Xunit;

// Todas las pruebas usan la misma pantalla X, la misma base y el mismo archivo de caja.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace prendario_ventas.Tests
{
    // Contesta los dialogos modales del programa como lo haria el usuario, en el orden en que
    // aparecen, y guarda lo que cada uno decia. Un dialogo sin respuesta prevista se acepta.
    internal sealed class Usuario : IDisposable
    {
        private readonly Queue<Action<Form>> respuestas;
        private readonly HashSet<Form> vistos = new HashSet<Form>();
        private readonly Timer reloj = new Timer { Interval = 50 };
        public readonly List<string> Mensajes = new List<string>();

        public Usuario(params Action<Form>[] acciones)
        {
            respuestas = new Queue<Action<Form>>(acciones);
            reloj.Tick += Revisar;
            reloj.Start();
        }

        private void Revisar(object sender, EventArgs e)
        {
            Form dialogo = Application.OpenForms.Cast<Form>()
                .LastOrDefault(f => f.Modal && f.Visible && f.IsHandleCreated && !vistos.Contains(f));
            if (dialogo == null)
                return;
            vistos.Add(dialogo);
            Mensajes.Add(Texto(dialogo));
            Action<Form> accion = respuestas.Count > 0 ? respuestas.Dequeue() : Pulsar("OK");
            dialogo.BeginInvoke(accion, dialogo);
        }

        // El texto del dialogo: su titulo, sus etiquetas y el mensaje que MessageBox guarda.
        private static string Texto(Form dialogo)
        {
            IEnumerable<string> campos = dialogo.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(c => c.FieldType == typeof(string))
                .Select(c => (string)c.GetValue(dialogo));
            return string.Join(" ", new[] { dialogo.Text }.Concat(Controles(dialogo).OfType<Label>().Select(l => l.Text)).Concat(campos));
        }

        public static IEnumerable<Control> Controles(Control padre)
        {
            foreach (Control hijo in padre.Controls)
            {
                yield return hijo;
                foreach (Control nieto in Controles(hijo))
                    yield return nieto;
            }
        }

        public static Action<Form> Pulsar(string boton)
        {
            return f => Controles(f).OfType<Button>().First(b => b.Text == boton).PerformClick();
        }

        // Escribe en el campo de texto del dialogo (InputBox, nombre de archivo) y lo acepta.
        public static Action<Form> Escribir(string texto)
        {
            return f =>
            {
                Control campo = Controles(f).First(c => c.Visible && (c is TextBox || (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)));
                campo.Text = texto;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        public static Action<Form> Con<T>(Action<T> accion) where T : Form
        {
            return f => accion((T)f);
        }

        public void Dispose()
        {
            reloj.Dispose();
            Assert.Empty(respuestas);
        }
    }

    // La base dorronor de Module1.driver y el archivo de caja de Module1.lite_caja.
    internal static class Bd
    {
        private static NpgsqlCommand Comando(NpgsqlConnection conexion, string sql, object[] valores)
        {
            NpgsqlCommand comando = new NpgsqlCommand(sql, conexion);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            return comando;
        }

        public static void Ejecutar(string sql, params object[] valores)
        {
            using (NpgsqlConnection conexion = new NpgsqlConnection(Module1.driver()))
            {
                conexion.Open();
                Comando(conexion, sql, valores).ExecuteNonQuery();
            }
        }

        public static DataTable Tabla(string sql, params object[] valores)
        {
            DataTable tabla = new DataTable();
            using (NpgsqlConnection conexion = new NpgsqlConnection(Module1.driver()))
                new NpgsqlDataAdapter(Comando(conexion, sql, valores)).Fill(tabla);
            return tabla;
        }

        public static DataTable Caja(string sql, params object[] valores)
        {
            DataTable tabla = new DataTable();
            using (System.Data.SQLite.SQLiteConnection conexion = new System.Data.SQLite.SQLiteConnection(Module1.lite_caja()))
            using (System.Data.SQLite.SQLiteCommand comando = new System.Data.SQLite.SQLiteCommand(sql, conexion))
            {
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                new System.Data.SQLite.SQLiteDataAdapter(comando).Fill(tabla);
            }
            return tabla;
        }

        // Borra lo que pruebas anteriores dejaron de estas prendas.
        public static void Limpiar(params string[] numeros)
        {
            foreach (string numero in numeros)
            {
                Ejecutar("delete from prendas where numero = @p0", numero);
                Ejecutar("delete from prendas_h where numero = @p0", numero);
                Ejecutar("delete from datos_enventa where numero = @p0", numero);
                Ejecutar("delete from log_kilate where numero = @p0", numero);
                Ejecutar("delete from registro_ventas where prenda = @p0", numero);
                Caja("delete from tmp_dinero where prenda = @p0", numero);
            }
        }

        // Una prenda como la deja el resto del sistema: P del numero en tipo 0, su contrato y vencimiento.
        public static void Prenda(string numero, string familia, string descripcion, string estatus,
            double prestamo = 500, double precio = 900, int diasVencida = 10, double interes = 5, double almacenaje = 2)
        {
            Ejecutar("insert into prendas (numero,nv,tipo,contrato,familia,descripcion,bolsa,prestamo,precio,interes_diario,almacenaje_diario,plazo,vence,vitrina,cant,estatus,usuario) " +
                "values (@p0,@p1,@p2,4400,@p3,@p4,31,@p5,@p6,@p7,@p8,30,current_date - @p9,'V9',1,@p10,'ANA')",
                numero, int.Parse(numero.TrimStart('P', 'L')), numero.StartsWith("P") ? 0 : 1, familia, descripcion,
                prestamo, precio, interes, almacenaje, diasVencida, estatus);
        }

        // La prenda ya editada y a la venta, con su foto.
        public static void EnVenta(string numero, double precio, string foto = "")
        {
            Prenda(numero, "RELOJES", "x", "ENVENTA");
            Ejecutar("insert into datos_enventa (numero,cadena,foto,precio) values (@p0,@p1,@p2,@p3)",
                numero, "CATEGORIA|RELOJES||SUBCATEGORIA|PULSO||MARCA|CASIO", foto, precio);
        }

        public static string Ajuste(string clave)
        {
            return Interaction.GetSetting("Prendario", "Keys", clave, "");
        }
    }
}
