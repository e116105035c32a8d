using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;



using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace prendario_ventas
{
		public partial class frm_Venta
		{
				public string cliente;
				public string cCurp;
				System.Data.DataTable dt = new System.Data.DataTable();

				public frm_Venta()
				{
						this.Load += frm_Venta_Load;
						InitializeComponent();
				}

				private void frm_Venta_Load(System.Object sender, System.EventArgs e)
				{
						KryptonDataGridView1.DataSource = dt;
						txtCliente.Text = cliente.ToUpper();
				}

        System.Data.DataTable DT_TMP;
				private void btn_nuevo_Click(System.Object sender, System.EventArgs e)
				{
						string prenda = Interaction.InputBox("Numero de Prenda", "", "", -1, -1).ToUpper();
          
            if (prenda.Length == 0)
						{
								return;
						}

						System.Data.DataTable dtt = null;
            string prefijo = prenda.Substring(0, 1);
            if (prefijo == "P")
            {
                prenda = prenda.Substring(1, prenda.Length-1);
            }
            else
            {
                prefijo = "";
            }
        
            prenda = Conversions.ToString(Conversion.Val(prenda));
            prenda = prefijo + prenda;

            if (verifica(prenda))
            {
                Interaction.MsgBox("La prenda ya fue ingresada", MsgBoxStyle.OkOnly);
                return;
            }


						dtt = new System.Data.DataTable();
            using (NpgsqlConnection cn = new NpgsqlConnection(Module1.driver()))
            using (NpgsqlCommand cm = new NpgsqlCommand(
              "select numero,cadena,foto,precio,@suc || '-' || upper(to_hex(bolsa)) as bolsa,"+
               "familia,prestamo,vitrina from enventa where numero =@num", cn))
            using (var da = new NpgsqlDataAdapter(cm))
            {
              cm.Parameters.AddWithValue("@suc",Interaction.GetSetting("Prendario", "keys", "sucursal", ""));
              cm.Parameters.AddWithValue("@num",prenda);

              cn.Open();
              da.Fill(dtt);
              cn.Close();
            }

            if (dtt.Rows.Count <= 0)
						{
								Interaction.MsgBox("La prenda No existe", MsgBoxStyle.OkOnly);
								return;
						}

            string path = Interaction.GetSetting("Prendario", "Keys", "saveimage", "");
						DataRow r = dtt.Rows[0];

						if (path.Length != 0)
						{
								path = My.MyProject.Computer.FileSystem.CombinePath(path, r["foto"].ToString());
								if (System.IO.File.Exists(path))
								{
										pic.Image?.Dispose();
										pic.Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path)));
								}
						}

						string c = r["cadena"].ToString().Replace("||", "/\\").Replace("|", ":  ");

						c = c.Replace("/\\", "|");
						ListBox1.Items.Clear();
						ListBox1.Items.AddRange(c.Split('|'));
						ListBox1.Items.Add("UBICACION:  " + r["vitrina"].ToString());

						txtPrecio.Text = r["Precio"].ToString();

						txtNum.Text = r["numero"].ToString();

            DT_TMP = dtt;
				}

				private bool verifica(string numero)
				{
						foreach (DataGridViewRow row in this.KryptonDataGridView1.Rows)
						{
								if (Operators.ConditionalCompareObjectEqual(row.Cells["numero"].Value, numero, false))
										return true;
						}
						return false;
				}

				private void btn_ap_Click(System.Object sender, System.EventArgs e)
				{
						if (DT_TMP == null){
            return;
            }
						double xPrecio = Conversion.Val(txtPrecio.Text);
						if (xPrecio < Conversion.Val(DT_TMP.Rows[0]["precio"].ToString())) {
								Interaction.MsgBox("El precio ingresado no es correcto", MsgBoxStyle.OkOnly);
								return;
            }

						DT_TMP.Rows[0]["precio"] = xPrecio.ToString("0.00");
						dt.Merge(DT_TMP);
						DT_TMP = null;
						oculta();
				}

				private void oculta()
				{
						foreach (DataGridViewColumn c in this.KryptonDataGridView1.Columns)
						{
								if (c.Name == "numero" | c.Name == "cadena" | c.Name == "precio" | c.Name == "bolsa" | c.Name == "familia")
								{
										c.Visible = true;
										if (c.Name == "cadena")
										{
												c.HeaderText = "descripcion";
												c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
										}
										else
										{
												c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
										}
								}
								else
								{
										c.Visible = false;
								}
								c.HeaderText = c.HeaderText.ToUpper();
						}

						double total = 0;
						foreach (DataGridViewRow r in this.KryptonDataGridView1.Rows)
						{
								total += Conversion.Val(r.Cells["precio"].Value);
						}
						txtTotal.Text = total.ToString("0.00");
				}

				private void KryptonButton1_Click(object sender, System.EventArgs e)
				{
						if (KryptonDataGridView1.Rows.Count <= 0)
						{
								return;
						}
						try
						{
                DataRow fila = ((DataRowView)this.KryptonDataGridView1.SelectedRows[0].DataBoundItem).Row;
                var dialog = Interaction.MsgBox("REALMENTE DESEAS ELIMINAR LA VENTA?", MsgBoxStyle.YesNo);
                if (dialog == MsgBoxResult.Yes){
                dt.Rows.Remove(fila);
                oculta();
                }


            } catch (Exception ex) { Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly); }
				}

		

				private void KryptonButton3_Click(System.Object sender, System.EventArgs e)
				{
						this.Close();
						Dispose();
				}


		private void btn_desc_Click(System.Object sender, System.EventArgs e)
				{
						if (KryptonDataGridView1.Rows.Count <= 0)
								return;
				double montoAnt;
				string pren;

				try
						{
								pren = Conversions.ToString(this.KryptonDataGridView1.SelectedRows[0].Cells["numero"].Value);
								montoAnt = Conversions.ToDouble(this.KryptonDataGridView1.SelectedRows[0].Cells["precio"].Value);
						}
						catch (Exception ex)
						{
								Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
								return;
						}

				  frm_Auto _auto = new frm_Auto();
				  _auto.Prenda = pren;
				  _auto.montoAnt = montoAnt;
				 _auto.ShowDialog();

				if (_auto.DialogResult == System.Windows.Forms.DialogResult.OK)
				    {
				        var dtRow = dt.NewRow();
				        dtRow["precio"] = Conversion.Val(Module1.DatoAut);
				        dtRow["cadena"] = "DESCUENTO";
				        dtRow["familia"] = "DESCUENTO";
				        dtRow["bolsa"] = 0;
				        dtRow["numero"] = pren;
				        dt.Rows.Add(dtRow);
				        oculta();
				    }
				else
				{
				    Interaction.MsgBox("DATOS DE AUTORIZACION INVALIDOS");
				    return;
				}
				}
				private void KryptonButton2_Click(System.Object sender, System.EventArgs e)
				{
     
						System.Data.SQLite.SQLiteCommand cm;
						System.Data.SQLite.SQLiteConnection cn;

						string refe = DateAndTime.Now.ToString("yyMMddHHmmss") + Strings.Left(Interaction.GetSetting("Prendario", "keys", "user", ""), 3).ToUpper();
						cn = new System.Data.SQLite.SQLiteConnection(Module1.lite_caja());

						string strSQL = "insert into tmp_dinero (operacion,concepto,capital,interes,almacenaje,int_mor,alm_mor,penalizacion,comision,iva,usuario,fecha,hora,contrato,prenda,referencia,tipo,red) ";
						strSQL += "values (@operacion,@concepto,@importe,@int,@alm,@int_m,@alm_m,0,@comi,@iva,@user,@fecha,@hora,@cont,@pren,@ref,'CARGO',@red)";

						cm = new System.Data.SQLite.SQLiteCommand(strSQL, cn);

						using (cn)
						using (cm)
						foreach (DataGridViewRow r in this.KryptonDataGridView1.Rows)
						{
								cm.Parameters.Clear();

								if (Operators.ConditionalCompareObjectEqual(r.Cells["cadena"].Value, "DESCUENTO", false))
								{
										registroVenta(Conversions.ToDouble(r.Cells["precio"].Value), Conversions.ToString(r.Cells["numero"].Value), Conversions.ToString(r.Cells["cadena"].Value + " PRENDA " + r.Cells["numero"].Value), refe);
								}
								else
								{


										registroVenta(Conversions.ToDouble(r.Cells["precio"].Value), Conversions.ToString(r.Cells["numero"].Value), Conversions.ToString(r.Cells["cadena"].Value), refe);

										// INICIO DE CALCULOS DE FECHAS
										double[] aVenta = CALCULOS_VENTA(Conversions.ToString(r.Cells["numero"].Value), Conversions.ToDouble(r.Cells["precio"].Value));
										cm.Parameters.AddWithValue("@operacion", "VENTA");
										cm.Parameters.AddWithValue("@concepto", r.Cells["numero"].Value + " - " + r.Cells["cadena"].Value);
										cm.Parameters.AddWithValue("@importe", aVenta[0]);
										cm.Parameters.AddWithValue("@int", aVenta[1]);
										cm.Parameters.AddWithValue("@alm", aVenta[2]);
										cm.Parameters.AddWithValue("@int_m", aVenta[3]);
										cm.Parameters.AddWithValue("@alm_m", aVenta[4]);
										cm.Parameters.AddWithValue("@comi", aVenta[5]);
										cm.Parameters.AddWithValue("@iva", aVenta[7]);
										cm.Parameters.AddWithValue("@user", Interaction.GetSetting("prendario", "keys", "user", ""));
										cm.Parameters.AddWithValue("@fecha", DateAndTime.Now.ToString("yyyy-MM-dd"));
										cm.Parameters.AddWithValue("@hora", DateAndTime.Now.ToString("HH:mm:ss"));
										cm.Parameters.AddWithValue("@cont", aVenta[8]);
										cm.Parameters.AddWithValue("@pren", r.Cells["numero"].Value);
										cm.Parameters.AddWithValue("@ref", refe);
										cm.Parameters.AddWithValue("@red", aVenta[6]);

										cn.Open();
										cm.ExecuteNonQuery();
										cn.Close();

										int tipo = 1;
                    using (NpgsqlConnection cn1 = new NpgsqlConnection(Module1.driver()))
                    {
										int num = 1;
										if (r.Cells["numero"].Value.ToString().Contains("P"))
										{
												num = (int)Math.Round(Conversion.Val(r.Cells["numero"].Value.ToString().Replace("P", "")));
												tipo = 0;
										}
										else
										{
												num = (int)Math.Round(Conversion.Val(r.Cells["numero"].Value));
										}

                    using (NpgsqlCommand cm1 = new NpgsqlCommand("delete from prendas_h where nv = @num and tipo = @tipo", cn1))
                    {
												cm1.Parameters.AddWithValue("@num", num);
												cm1.Parameters.AddWithValue("@tipo", tipo);
												cn1.Open();
												cm1.ExecuteNonQuery();
												cn1.Close();

												cm1.CommandText = "insert into prendas_h select * from prendas where nv = @num and tipo = @tipo";
												cn1.Open();
												cm1.ExecuteNonQuery();
												cn1.Close();

												cm1.CommandText = "update prendas_h set n_estatus ='VENDIDO',fecha_mov = current_date,usuario = @user where nv = @num and tipo = @tipo";
												cm1.Parameters.AddWithValue("@user", Interaction.GetSetting("Prendario", "keys", "user", ""));
												cn1.Open();
												cm1.ExecuteNonQuery();
												cn1.Close();

												cm1.CommandText = "delete from prendas where nv = @num and tipo = @tipo";
												cn1.Open();
												cm1.ExecuteNonQuery();
												cn1.Close();
                    }
										}
								}
						}

						print_ticket(refe);

						this.Close();
						Dispose();

				}

				private void print_ticket(string @ref)
				{
						System.Data.DataTable ds = new System.Data.DataTable();
            {
              using (NpgsqlConnection cn = new NpgsqlConnection(Module1.driver()))
              using (NpgsqlCommand cm = new NpgsqlCommand("select concepto as descripcion,precio, fecha, hora from registro_ventas where ref = @ref", cn))
              using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cm))
            {
              cm.Parameters.AddWithValue("@ref", @ref);
              cn.Open();
              da.Fill(ds);

              cn.Close();
            }

            string fecha = string.Empty;
            string hora = string.Empty;
              try
              {
                  fecha = Conversions.ToString(ds.Rows[0]["fecha"]);
                  hora = Conversions.ToString(ds.Rows[0]["hora"]);
              }
              catch (Exception ex)
              {
                  Interaction.MsgBox(ex.Message);
              }

						CRUFLBarCodeWizLib.Fonts codigoBarra = new CRUFLBarCodeWizLib.FontsClass();

            ticket_venta rpt = new ticket_venta();
            rpt.SetDataSource(ds);
						rpt.SetParameterValue("@empresa", Interaction.GetSetting("Prendario", "keys", "empresa", "").ToUpper());
						rpt.SetParameterValue("@cliente", cliente);
            rpt.SetParameterValue("@codigo", codigoBarra.Code128a(ref @ref));
            rpt.SetParameterValue("@fecha", fecha);
            rpt.SetParameterValue("@hora", hora);

            string printerName = Interaction.GetSetting("Prendario", "Keys", "ticket", "");
            try
						{
                rpt.PrintOptions.PrinterName = printerName;
								rpt.PrintToPrinter(1, false, 1, 1);
								rpt.PrintToPrinter(1, false, 1, 1);

            }
            catch (Exception ex)
						{
								Interaction.MsgBox("Error al imprimir |" + ex.Message, MsgBoxStyle.OkOnly);
						}
            rpt.Close();
            rpt.Dispose();
				}

				}

				private double[] CALCULOS_VENTA(string PRENDA, double precio)
				{
						foreach (DataGridViewRow row in this.KryptonDataGridView1.Rows)
						{
								if (Operators.ConditionalCompareObjectEqual(row.Cells["numero"].Value, PRENDA, false) & Operators.ConditionalCompareObjectEqual(row.Cells["cadena"].Value, "DESCUENTO", false))
								{
										precio += Conversion.Val(row.Cells["precio"].Value);
								}
						}


            System.Data.DataTable dt = new System.Data.DataTable();
            using (NpgsqlConnection cn = new NpgsqlConnection(Module1.driver()))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("select * from vw_prendas_multiples where numero = @numero", cn))
            {
              da.SelectCommand.Parameters.AddWithValue("@numero",PRENDA);
              cn.Open();
              da.Fill(dt);
              cn.Close();
            }

           
            double IVA = Conversions.ToDouble(Interaction.GetSetting("Prendario", "Keys", "iva", ""));
            double COMI = Conversions.ToDouble(Interaction.GetSetting("prendario", "keys", "comision", ""));
						double bonifica = 0;
						double sobrante = 0;

						DataRow r;
            double PREST, INT, IntVencido, ALM, AlmVencido;
            int CONTRATO, DIAS, PLAZO;

            r = dt.Rows[0];
						PREST = Conversions.ToDouble(r["prestamo"].ToString());
						INT = Conversions.ToDouble(r["interes_diario"].ToString());
						ALM = Conversions.ToDouble(r["almacenaje_diario"].ToString());
						PLAZO = Conversions.ToInteger(r["plazo"].ToString());
						DateTime VENCE = Conversions.ToDate(r["vence"].ToString());
						CONTRATO = Conversions.ToInteger(r["contrato"].ToString());

						DIAS = (int)DateAndTime.DateDiff(DateInterval.Day, VENCE, DateAndTime.Today);
						if (DIAS <= 0)
								DIAS = 0;

						IntVencido = INT * PLAZO * IVA;
						AlmVencido = ALM * PLAZO * IVA;
						double INTDias = INT * DIAS * IVA;
						double ALMDias = ALM * DIAS * IVA;
						double COMISION = precio * COMI * IVA;

						sobrante = PREST;

						bonifica = 0;
						if (precio - sobrante >= 0)
						{
								bonifica = precio - sobrante;
						}
						else
						{
								sobrante = precio;
								bonifica = 0;
						}

						if (bonifica - IntVencido >= 0)
						{
								bonifica = bonifica - IntVencido;
						}
						else
						{
								IntVencido = bonifica;
								bonifica = 0;
						}

						if (bonifica - AlmVencido >= 0)
						{
								bonifica = bonifica - AlmVencido;
						}
						else
						{
								AlmVencido = bonifica;
								bonifica = 0;
						}

						if (bonifica - INTDias >= 0)
						{
								bonifica = bonifica - INTDias;
						}
						else
						{
								INTDias = bonifica;
								bonifica = 0;
						}

						if (bonifica - ALMDias >= 0)
						{
								bonifica = bonifica - ALMDias;
						}
						else
						{
								ALMDias = bonifica;
								bonifica = 0;
						}

						if (bonifica - COMISION >= 0)
						{
								bonifica = bonifica - COMISION;
						}
						else
						{
								COMISION = bonifica;
								bonifica = 0;
						}

						double PENALIZACION = bonifica;

						IntVencido = IntVencido / IVA;
						AlmVencido = AlmVencido / IVA;
						INTDias = INTDias / IVA;
						ALMDias = ALMDias / IVA;
						COMISION = COMISION / IVA;

						double suma;

						suma = IntVencido + INTDias + AlmVencido + ALMDias + COMISION + sobrante + PENALIZACION;

						double IVA_ACUMULADO = ((suma) - sobrante - PENALIZACION) * (IVA - 1);
            var aVenta = new double[9];

            aVenta[0] = sobrante;
            aVenta[1] = IntVencido;
            aVenta[2] = AlmVencido;
            aVenta[3] = INTDias;
            aVenta[4] = ALMDias;
            aVenta[5] = COMISION;
						aVenta[6] = PENALIZACION;
            aVenta[7] = IVA_ACUMULADO;
            aVenta[8] = CONTRATO;
            return aVenta;
				}

				private void registroVenta(double precio, string prenda, string concepto, string referencia)
				{

            using (NpgsqlConnection cn = new NpgsqlConnection(Module1.driver()))
            using (NpgsqlCommand cm = new NpgsqlCommand("insert into registro_ventas (prenda,concepto,precio,usuario,fecha,hora,ref) values (@prenda,@concepto,@precio,@usuario,current_date,current_time,@ref)", cn))
            {
              NpgsqlParameterCollection p = cm.Parameters;

              p.AddWithValue("@prenda", prenda);
              p.AddWithValue("@concepto", concepto);
              p.AddWithValue("@precio", precio);
              p.AddWithValue("@usuario", System.Environment.UserName.ToUpper());
              p.AddWithValue("@ref", referencia);
              cn.Open();
              cm.ExecuteNonQuery();
              cn.Close();
            }
				}

				private void KryptonButton4_Click(object sender, EventArgs e)
				{
						string prenda = Interaction.InputBox("Ingresa Numero de Prenda Vendida");
						string refe = string.Empty;

            using (NpgsqlConnection cn = new NpgsqlConnection(Module1.driver()))
            using (NpgsqlCommand cm = new NpgsqlCommand("select ref from registro_ventas where prenda = @numero limit 1", cn))
            {
              cm.Parameters.AddWithValue("@numero", prenda);

              cn.Open();
              refe = Conversions.ToString(cm.ExecuteScalar());
              cn.Close();
						}
            print_ticket(refe);
        }

		}

}
