using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace prendario_ventas {
	public partial class inicio {
		private void inicio_Load(object sender, System.EventArgs e) {
			string modop = "VENTA";
			string rfc;
			string curp = "MARIO LOPEZ";
			rfc = "XEXX010101HNEXXXA4";

			if (Environment.GetCommandLineArgs().Length > 3) {
				modop = Environment.GetCommandLineArgs()[1];
				rfc = Environment.GetCommandLineArgs()[2];
				curp = Environment.GetCommandLineArgs()[3];
			}

			if (string.Compare(modop, "VENTA", false) == 0) {
				frm_Venta venta = new frm_Venta();
				venta.cliente = rfc;
				venta.cCurp = curp;
				venta.Show();
				Close();
				Dispose();
			} else if (string.Compare(modop, "EDICION", false) == 0) {
				Form1 edicion = new Form1();
				edicion.Show();
				Close();
				Dispose();
			}
		}
	}
}
