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
            return stn.ConnectionString;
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
                indice++;
                datosout = new StringBuilder();
                data_bytes = Convert.FromBase64String(datos);

                foreach (byte ibyte in data_bytes)
                {
                    datosout.Append(Strings.ChrW(ibyte));
                }
                datos = Convert.ToString(datosout);
            }
            datoaut = Strings.Split(datos, "|", -1, CompareMethod.Binary);
            return datoaut;
        }

        public static bool VerificaAuto(string quien, string Operacion, double precio, string contrato, string prenda, string[] auto)
        {
            byte[] hash;
            MD5CryptoServiceProvider md5;

            string sucursal;
            string fecha;
            string operacion;
            string referenciaEsperada;
            double monto;
            string prendaAuto;
            string contratoAuto = auto[8];
            string referencia = auto[9];

            string quienAuto = auto[0];

            string user = auto[1];
            sucursal = auto[2];
            fecha = auto[4];
            operacion = auto[5];
            monto = Convert.ToDouble(auto[6]);
            prendaAuto = auto[7];

            referenciaEsperada = Interaction.GetSetting("Prendario", "Keys", "sucursal", "").ToUpper();
            referenciaEsperada = referenciaEsperada + "<>" + DateAndTime.Now.ToString("yyyy-MM-dd");
            md5 = new MD5CryptoServiceProvider();
            hash = md5.ComputeHash(Encoding.UTF8.GetBytes(referenciaEsperada));
            referenciaEsperada = "";

            foreach (byte ivalor in hash)
            {
                referenciaEsperada += ivalor.ToString("X2");
            }

            if (string.Compare(quienAuto.ToUpper(), quien.ToUpper(), false) == 0)
            {
                if (string.Compare(Operacion.ToUpper(), operacion.ToUpper(), false) == 0)
                {
                    if (precio == monto)
                    {
                        if (string.Compare(contrato.ToUpper(), contratoAuto.ToUpper(), false) == 0)
                        {
                            if (string.Compare(prenda.ToUpper(), prendaAuto.ToUpper(), false) == 0)
                            {
                                if (string.Compare(Interaction.GetSetting("Prendario", "Keys", "user", "").ToUpper(), user.ToUpper(), false) == 0)
                                {
                                    if (string.Compare(Interaction.GetSetting("Prendario", "keys", "Sucursal", "").ToUpper(), sucursal.ToUpper(), false) == 0)
                                    {
                                        if (string.Compare(DateAndTime.Now.ToString("yyyy-MM-dd"), fecha, false) == 0)
                                        {
                                            if (string.Compare(referencia.ToUpper(), referenciaEsperada.ToUpper(), false) == 0)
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
                using (NpgsqlCommand cmd = new NpgsqlCommand("insert into cuentas (cuenta,fecha,hora,tipo,doc,importe) values(@cuenta,current_date,current_time,@tipo,@doc,@importe)", nncon))
                {
                    cmd.Parameters.AddWithValue("@cuenta", cuenta);
                    cmd.Parameters.AddWithValue("@tipo", tipo);
                    cmd.Parameters.AddWithValue("@doc", doc);
                    cmd.Parameters.AddWithValue("@importe", importe);
                    nncon.Open();
                    cmd.ExecuteNonQuery();
                    nncon.Close();
                }
            }
        }

        public static object Nuevadeuda(object concepto, object usuario, object deudor, object importe, object referencia, object tipo)
        {
            string idu = System.Guid.NewGuid().ToString();
            using (NpgsqlConnection nncon = new NpgsqlConnection(driver()))
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand("insert into deudas (concepto,referencia,usuario,fecha,hora,deudor,importe,tipo) values(@concepto,@ref,@user,current_date,current_time,@deudor,@importe,@tipo)", nncon))
                {
                    cmd.Parameters.AddWithValue("@concepto", concepto);
                    cmd.Parameters.AddWithValue("@ref", idu);
                    cmd.Parameters.AddWithValue("@user", usuario);
                    cmd.Parameters.AddWithValue("@deudor", deudor);
                    cmd.Parameters.AddWithValue("@importe", importe);
                    cmd.Parameters.AddWithValue("@tipo", tipo);
                    nncon.Open();
                    cmd.ExecuteNonQuery();
                    nncon.Close();
                    cmd.CommandText = "select id from deudas where referencia =  @ref";
                    nncon.Open();
                    idu = Conversions.ToString(cmd.ExecuteScalar());
                    nncon.Close();
                    cmd.CommandText = "update deudas set referencia = @refe where id = @id";
                    cmd.Parameters.AddWithValue("@refe", referencia);
                    cmd.Parameters.AddWithValue("@id", idu);
                    nncon.Open();
                    cmd.ExecuteNonQuery();
                    nncon.Close();
                }
            }

            return idu;
        }

        public static void ActualizaPrestamo(int prenda, double prestamo)
        {
            using (NpgsqlConnection nncon = new NpgsqlConnection(driver()))
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand("update prendas set prestamo = @prestamo where numero =@num", nncon))
                {
                    cmd.Parameters.AddWithValue("@prestamo", prestamo);
                    cmd.Parameters.AddWithValue("@num", prenda);
                    nncon.Open();
                    cmd.ExecuteNonQuery();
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
