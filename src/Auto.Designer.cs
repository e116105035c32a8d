using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace prendario_ventas
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frm_Auto : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel _KryptonPanel1;
		private Panel _Panel1;
		private TextBox _TextBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton _KryptonButton1;
		private Label _Label1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton _KryptonButton2;
		private TextBox _txtCont;
		private Label _Label3;
		private TextBox _txtQuien;
		private Label _Label2;
		private Label _Label4;
		private TextBox _txtMonto;
		private Label _Label6;
		private TextBox _txtPren;
		private Label _Label5;
		private TextBox _txtOp;

		[DebuggerNonUserCode()]
		public frm_Auto()
		{
			Load += frm_Auto_Load;
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			KryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			Panel1 = new Panel();
			this.txtMonto = new TextBox();
			this.Label6 = new Label();
			this.txtPren = new TextBox();
			this.Label5 = new Label();
			this.Label4 = new Label();
			this.txtCont = new TextBox();
			this.Label3 = new Label();
			this.txtQuien = new TextBox();
			this.Label2 = new Label();
			this.KryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.Label1 = new Label();
			this.TextBox1 = new TextBox();
			this.KryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtOp = new TextBox();
			((System.ComponentModel.ISupportInitialize)(KryptonPanel1)).BeginInit();
			KryptonPanel1.SuspendLayout();
			Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//KryptonPanel1
			//
			this.KryptonPanel1.Controls.Add(this.Panel1);
			this.KryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.KryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.KryptonPanel1.Name = "KryptonPanel1";
			this.KryptonPanel1.Padding = new System.Windows.Forms.Padding(15);
			this.KryptonPanel1.Size = new System.Drawing.Size(432, 299);
			this.KryptonPanel1.TabIndex = 0;
			//
			//Panel1
			//
			Panel1.BackColor = Color.White;
			Panel1.Controls.Add(this.txtOp);
			Panel1.Controls.Add(this.txtMonto);
			Panel1.Controls.Add(this.Label6);
			Panel1.Controls.Add(this.txtPren);
			Panel1.Controls.Add(this.Label5);
			Panel1.Controls.Add(this.Label4);
			Panel1.Controls.Add(this.txtCont);
			Panel1.Controls.Add(this.Label3);
			Panel1.Controls.Add(this.txtQuien);
			Panel1.Controls.Add(this.Label2);
			Panel1.Controls.Add(this.KryptonButton2);
			Panel1.Controls.Add(this.Label1);
			Panel1.Controls.Add(this.TextBox1);
			Panel1.Controls.Add(this.KryptonButton1);
			Panel1.Dock = DockStyle.Fill;
			Panel1.Location = new Point(15, 15);
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(402, 269);
			Panel1.TabIndex = 0;
			//
			//txtMonto
			//
			this.txtMonto.BackColor = Color.White;
			this.txtMonto.Enabled = false;
			this.txtMonto.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.txtMonto.Location = new Point(16, 178);
			this.txtMonto.Name = "txtMonto";
			this.txtMonto.Size = new Size(300, 26);
			this.txtMonto.TabIndex = 13;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Label6.Location = new Point(16, 159);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(112, 16);
			this.Label6.TabIndex = 12;
			this.Label6.Text = "Monto Autorizado";
			//
			//txtPren
			//
			this.txtPren.BackColor = Color.White;
			this.txtPren.Enabled = false;
			this.txtPren.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.txtPren.Location = new Point(170, 128);
			this.txtPren.Name = "txtPren";
			this.txtPren.Size = new Size(146, 26);
			this.txtPren.TabIndex = 11;
			this.txtPren.Text = "0";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Label5.Location = new Point(189, 109);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(52, 16);
			this.Label5.TabIndex = 10;
			this.Label5.Text = "Prenda";
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Label4.Location = new Point(170, 61);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(71, 16);
			this.Label4.TabIndex = 9;
			this.Label4.Text = "Operación";
			//
			//txtCont
			//
			this.txtCont.BackColor = Color.White;
			this.txtCont.Enabled = false;
			this.txtCont.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.txtCont.Location = new Point(16, 128);
			this.txtCont.Name = "txtCont";
			this.txtCont.Size = new Size(148, 26);
			this.txtCont.TabIndex = 7;
			this.txtCont.Text = "0";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Label3.Location = new Point(16, 109);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(58, 16);
			this.Label3.TabIndex = 6;
			this.Label3.Text = "Contrato";
			//
			//txtQuien
			//
			this.txtQuien.BackColor = Color.White;
			this.txtQuien.Enabled = false;
			this.txtQuien.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.txtQuien.Location = new Point(16, 80);
			this.txtQuien.Name = "txtQuien";
			this.txtQuien.Size = new Size(148, 26);
			this.txtQuien.TabIndex = 5;
			this.txtQuien.Text = "cv";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Label2.Location = new Point(16, 61);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(94, 16);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "Quien Autoriza";
			//
			//KryptonButton2
			//
			this.KryptonButton2.Location = new Point(16, 210);
			this.KryptonButton2.Name = "KryptonButton2";
			this.KryptonButton2.Size = new Size(300, 45);
			this.KryptonButton2.TabIndex = 3;
			this.KryptonButton2.Values.Image = global::prendario_ventas.My.Resources.Resources.accept_1_;
			this.KryptonButton2.Values.Text = "    P R O C E S A R";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Label1.Location = new Point(16, 13);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(167, 16);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "Certificado de Autorizacion";
			//
			//TextBox1
			//
			this.TextBox1.BackColor = Color.White;
			this.TextBox1.Enabled = false;
			this.TextBox1.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.TextBox1.Location = new Point(16, 32);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new Size(300, 26);
			this.TextBox1.TabIndex = 1;
			//
			//KryptonButton1
			//
			this.KryptonButton1.Location = new Point(322, 32);
			this.KryptonButton1.Name = "KryptonButton1";
			this.KryptonButton1.Size = new Size(68, 26);
			this.KryptonButton1.TabIndex = 0;
			this.KryptonButton1.Values.Image = global::prendario_ventas.My.Resources.Resources._1328208853_zoom;
			this.KryptonButton1.Values.Text = "";
			//
			//txtOp
			//
			this.txtOp.BackColor = Color.White;
			this.txtOp.Enabled = false;
			this.txtOp.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.txtOp.Location = new Point(170, 80);
			this.txtOp.Name = "txtOp";
			this.txtOp.Size = new Size(146, 26);
			this.txtOp.TabIndex = 14;
			this.txtOp.Text = "cv";
			//
			//frm_Auto
			//
			this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new Size(432, 299);
			this.Controls.Add(this.KryptonPanel1);
			this.Name = "frm_Auto";
			this.Text = "frm_Auto";
			((System.ComponentModel.ISupportInitialize)(KryptonPanel1)).EndInit();
			KryptonPanel1.ResumeLayout(false);
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel1
		{
			get { return _KryptonPanel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _KryptonPanel1 = value; }
		}

		internal virtual Panel Panel1
		{
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}

		internal virtual TextBox TextBox1
		{
			get { return _TextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox1 = value; }
		}

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton KryptonButton1
		{
			get { return _KryptonButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_KryptonButton1 != null)
					_KryptonButton1.Click -= KryptonButton1_Click;
				_KryptonButton1 = value;
				if (_KryptonButton1 != null)
					_KryptonButton1.Click += KryptonButton1_Click;
			}
		}

		internal virtual Label Label1
		{
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton KryptonButton2
		{
			get { return _KryptonButton2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_KryptonButton2 != null)
					_KryptonButton2.Click -= KryptonButton2_Click;
				_KryptonButton2 = value;
				if (_KryptonButton2 != null)
					_KryptonButton2.Click += KryptonButton2_Click;
			}
		}

		internal virtual TextBox txtCont
		{
			get { return _txtCont; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtCont = value; }
		}

		internal virtual Label Label3
		{
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}

		internal virtual TextBox txtQuien
		{
			get { return _txtQuien; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtQuien = value; }
		}

		internal virtual Label Label2
		{
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		internal virtual Label Label4
		{
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}

		internal virtual TextBox txtMonto
		{
			get { return _txtMonto; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtMonto = value; }
		}

		internal virtual Label Label6
		{
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}

		internal virtual TextBox txtPren
		{
			get { return _txtPren; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtPren = value; }
		}

		internal virtual Label Label5
		{
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}

		internal virtual TextBox txtOp
		{
			get { return _txtOp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtOp = value; }
		}
	}
}
