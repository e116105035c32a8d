using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace prendario_ventas
{
	public partial class frm_Auto
	{
		private string[] autor;
		public double montoAnt;
		public string Prenda;
		private void frm_Auto_Load(object sender, EventArgs e)
		{
			txtPren.Text = Prenda;
		}
		private void KryptonButton1_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd;
			string archivo = "";
			ofd = new OpenFileDialog();
			ofd.Filter = "Certificado|*.ml";
			ofd.ShowDialog();
			archivo = ofd.FileName;
			if (archivo.Length == 0)
				return;
			TextBox1.Text = archivo;
			autor = Module1.readAutorizacion(archivo);
			txtQuien.Text = autor[0];
			txtOp.Text = autor[5];
			txtMonto.Text = autor[6];
		}
		private void KryptonButton2_Click(object sender, EventArgs e)
		{
			if (TextBox1.Text.Length == 0)
				return;
			autor = Module1.readAutorizacion(TextBox1.Text);
			if (Module1.VerificaAuto(txtQuien.Text, txtOp.Text, Conversion.Val(txtMonto.Text), txtCont.Text, txtPren.Text, autor))
			{
				DialogResult = DialogResult.OK;
				switch (txtOp.Text)
				{
					case "EDICION":
						{
							Module1.DatoAut = autor[10];
							break;
						}

					case "VENTA":
						{
							Module1.DatoAut = Conversions.ToString(Conversion.Val(txtMonto.Text) - montoAnt);
							break;
						}
				}
			}
			else
			{
				DialogResult = DialogResult.No;
			}
			Close();
		}
	}
}
