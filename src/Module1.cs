namespace prendario_ventas
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data.SQLite;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using Npgsql;
    using System.Data;

    internal static class Module1
    {
        public static string DatoAut;

        public static string driver()
        {
            NpgsqlConnectionStringBuilder stn = new NpgsqlConnectionStringBuilder();
            stn.Database = "dorronor";
            stn.Host = Interaction.GetSetting("Prendario", "Keys", "server", "");
            stn.Password = "CHANGE_ME";
            stn.Username = "postgres";
            stn.Timeout = 1000;
            string st;
            st = stn.ConnectionString;
            return st;
        }

        public static string[] readAutorizacion(string file)
        {
            byte[] data_bytes;
            string[] datoaut;
            string datos;
            int indice;
            StringBuilder datosout;
            datosout = new StringBuilder();

            indice = 0;
            datos = File.ReadAllText(file);

            while (indice < 2)
            {
                indice = checked(indice + 1);
                datosout = new StringBuilder();
                data_bytes = Convert.FromBase64String(datos);
                byte ibyte;

                foreach (byte ibyte_loopVariable in data_bytes)
                {
                    ibyte = ibyte_loopVariable;
                    datosout.Append(Strings.ChrW(ibyte));
                }
                datos = Convert.ToString(datosout);
            }
            datoaut = Strings.Split(datos, "|", -1, CompareMethod.Binary);
            return datoaut;
        }

        public static bool VerificaAuto(string quien, string Operacion, double precio, string contrato, string prenda, string[] auto)
        {
            byte[] valarr;
            MD5CryptoServiceProvider resul;
            string ba;

            string sucursal;
            string usuario;
            string fecha;
            string operacion;
            string einicio;
            double monto;
            string eca;
            string ec = auto[8];
            string referencia = auto[9];

            string ea = auto[0];

            string user = auto[1];
            sucursal = auto[2];
            fecha = auto[4];
            operacion = auto[5];
            monto = Convert.ToDouble(auto[6]);
            eca = auto[7];

            einicio = Interaction.GetSetting("Prendario", "Keys", "sucursal", "").ToUpper();
            einicio = einicio + "<>" + DateAndTime.Now.ToString("yyyy-MM-dd");
            resul = new MD5CryptoServiceProvider();
            valarr = resul.ComputeHash(Encoding.UTF8.GetBytes(einicio)); ;
            einicio = "";

            foreach (byte ivalor in valarr)
            {
                einicio += ivalor.ToString("X2");
            }

            if (string.Compare(ea.ToUpper(), quien.ToUpper(), false) == 0)
            {
                if (string.Compare(Operacion.ToUpper(), operacion.ToUpper(), false) == 0)
                {
                    if (precio == monto)
                    {
                        if (string.Compare(contrato.ToUpper(), ec.ToUpper(), false) == 0)
                        {
                            if (string.Compare(prenda.ToUpper(), eca.ToUpper(), false) == 0)
                            {
                                if (string.Compare(Interaction.GetSetting("Prendario", "Keys", "user", "").ToUpper(), user.ToUpper(), false) == 0)
                                {
                                    if (string.Compare(Interaction.GetSetting("Prendario", "keys", "Sucursal", "").ToUpper(), sucursal.ToUpper(), false) == 0)
                                    {
                                        if (string.Compare(DateAndTime.Now.ToString("yyyy-MM-dd"), fecha, false) == 0)
                                        {
                                            if (string.Compare(referencia.ToUpper(), einicio.ToUpper(), false) == 0)
                                            {
                                                return true;
                                            }
                                            Interaction.MsgBox("fecha", MsgBoxStyle.OkOnly, null);
                                        }
                                        Interaction.MsgBox("Sucursal", MsgBoxStyle.OkOnly, null);
                                    }
                                }
                                else
                                {
                                    Interaction.MsgBox("Usuario", MsgBoxStyle.OkOnly, null);
                                }
                            }
                            else
                            {
                                Interaction.MsgBox("Prenda", MsgBoxStyle.OkOnly, null);
                            }
                        }
                        else
                        {
                            Interaction.MsgBox("contrato", MsgBoxStyle.OkOnly, null);
                        }
                    }
                    else
                    {
                        Interaction.MsgBox("precio", MsgBoxStyle.OkOnly, null);
                    }
                }
                else
                {
                    Interaction.MsgBox("Operacion", MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                Interaction.MsgBox("quien", MsgBoxStyle.OkOnly, null);
            }
            return false;
        }

        public static object calcula_precio(object kilate, object gramos, object tipo, object medio)
        {
            double au = 0;
            double kil = 0;
            double precio = 0;

            if (Operators.ConditionalCompareObjectEqual(tipo, "ORO", false))
            {
                au = Convert.ToDouble(Interaction.GetSetting("Prendario", "Keys", "AU", ""));
                kil = Conversions.ToDouble(Operators.MultiplyObject(Operators.DivideObject(kilate, 24), 1000));
            }
            else if (Operators.ConditionalCompareObjectEqual(tipo, "PLATA", false))
            {
                au = Convert.ToDouble(Interaction.GetSetting("Prendario", "Keys", "AG", ""));
                kil = Conversions.ToDouble(kilate);
            }

            //AU=PRECIO POR GRAMO MAS PUREZA  kil = KILATAJE
            precio = au * kil / 1000;
            precio = Conversions.ToDouble(Operators.MultiplyObject(precio, gramos));

            if (Operators.ConditionalCompareObjectEqual(medio, "MEN", false))
            {
                double primavisj = Conversion.Val(Interaction.GetSetting("Prendario", "Keys", "PVJ", ""));
                precio = precio * primavisj;
            }

            return precio.ToString("0.00");
        }

        public static void nuevaCuenta(object importe, object tipo, object cuenta, object doc)
        {
            using (NpgsqlConnection nncon = new NpgsqlConnection(driver()))
            {
                using (NpgsqlCommand adp = new NpgsqlCommand("insert into cuentas (cuenta,fecha,hora,tipo,doc,importe) values(@cuenta,current_date,current_time,@tipo,@doc,@importe)", nncon))
                {
                    adp.Parameters.AddWithValue("@cuenta", cuenta);
                    adp.Parameters.AddWithValue("@tipo", tipo);
                    adp.Parameters.AddWithValue("@doc", doc);
                    adp.Parameters.AddWithValue("@importe", importe);
                    nncon.Open();
                    adp.ExecuteNonQuery();
                    nncon.Close();
                }
            }
        }

        public static object Nuevadeuda(object concepto, object usuario, object deudor, object importe, object referencia, object tipo)
        {
            string idu = System.Guid.NewGuid().ToString();
            using (NpgsqlConnection nncon = new NpgsqlConnection(driver()))
            {
                using (NpgsqlCommand adp = new NpgsqlCommand("insert into deudas (concepto,referencia,usuario,fecha,hora,deudor,importe,tipo) values(@concepto,@ref,@user,current_date,current_time,@deudor,@importe,@tipo)", nncon))
                {
                    adp.Parameters.AddWithValue("@concepto", concepto);
                    adp.Parameters.AddWithValue("@ref", idu);
                    adp.Parameters.AddWithValue("@user", usuario);
                    adp.Parameters.AddWithValue("@deudor", deudor);
                    adp.Parameters.AddWithValue("@importe", importe);
                    adp.Parameters.AddWithValue("@tipo", tipo);
                    nncon.Open();
                    adp.ExecuteNonQuery();
                    nncon.Close();
                    adp.CommandText = "select id from deudas where referencia =  @ref";
                    nncon.Open();
                    idu = Conversions.ToString(adp.ExecuteScalar());
                    nncon.Close();
                    adp.CommandText = "update deudas set referencia = @refe where id = @id";
                    adp.Parameters.AddWithValue("@refe", referencia);
                    adp.Parameters.AddWithValue("@id", idu);
                    nncon.Open();
                    adp.ExecuteNonQuery();
                    nncon.Close();
                }
            }

            return idu;
        }

        public static void ActualizaPrestamo(int prenda, double prestamo)
        {
            using (NpgsqlConnection nncon = new NpgsqlConnection(driver()))
            {
                using (NpgsqlCommand adp = new NpgsqlCommand("update prendas set prestamo = @prestamo where numero =@num", nncon))
                {
                    adp.Parameters.AddWithValue("@prestamo", prestamo);
                    adp.Parameters.AddWithValue("@num", prenda);
                    nncon.Open();
                    adp.ExecuteNonQuery();
                    nncon.Close();
                }
            }
        }

        public static string lite_caja()
        {
            string local;
            local = Interaction.GetSetting("Prendario", "keys", "home", "");
            local = My.MyProject.Computer.FileSystem.CombinePath(local, Environment.UserName);
            local = My.MyProject.Computer.FileSystem.CombinePath(local, "caja.s3db");
            return "Data Source=" + local + ";";
        }
    }
}
