using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace prendario_ventas
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frm_Venta : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.KryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.KryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.KryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.KryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.KryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.KryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.KryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.KryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtTotal = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.KryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.btn_ap = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtPrecio = new System.Windows.Forms.TextBox();
			this.txtNum = new System.Windows.Forms.TextBox();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnAdmin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.pic = new System.Windows.Forms.PictureBox();
			this.btn_desc = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.btn_nuevo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.KryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.txtCliente = new System.Windows.Forms.Label();
			this.KryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
			this.Panel8 = new System.Windows.Forms.Panel();
			this.KryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.KryptonPanel1)).BeginInit();
			this.KryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.KryptonDataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KryptonPanel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KryptonPanel3)).BeginInit();
			this.KryptonPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.KryptonPanel5)).BeginInit();
			this.KryptonPanel5.SuspendLayout();
			this.Panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.KryptonPanel6)).BeginInit();
			this.Panel5.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KryptonPanel2)).BeginInit();
			this.KryptonPanel2.SuspendLayout();
			this.SuspendLayout();
			//
			//KryptonPanel1
			//
			this.KryptonPanel1.Controls.Add(this.KryptonDataGridView1);
			this.KryptonPanel1.Controls.Add(this.KryptonPanel4);
			this.KryptonPanel1.Controls.Add(this.KryptonPanel3);
			this.KryptonPanel1.Controls.Add(this.Panel1);
			this.KryptonPanel1.Controls.Add(this.KryptonPanel2);
			this.KryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.KryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.KryptonPanel1.Name = "KryptonPanel1";
			this.KryptonPanel1.Size = new System.Drawing.Size(1022, 484);
			this.KryptonPanel1.TabIndex = 0;
			//
			//KryptonDataGridView1
			//
			this.KryptonDataGridView1.AllowUserToAddRows = false;
			this.KryptonDataGridView1.AllowUserToDeleteRows = false;
			this.KryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.KryptonDataGridView1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
			this.KryptonDataGridView1.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
			this.KryptonDataGridView1.Location = new System.Drawing.Point(212, 59);
			this.KryptonDataGridView1.MultiSelect = false;
			this.KryptonDataGridView1.Name = "KryptonDataGridView1";
			this.KryptonDataGridView1.ReadOnly = true;
			this.KryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.KryptonDataGridView1.Size = new System.Drawing.Size(810, 252);
			this.KryptonDataGridView1.TabIndex = 3;
			//
			//KryptonPanel4
			//
			this.KryptonPanel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.KryptonPanel4.Location = new System.Drawing.Point(207, 59);
			this.KryptonPanel4.Name = "KryptonPanel4";
			this.KryptonPanel4.Size = new System.Drawing.Size(5, 252);
			this.KryptonPanel4.TabIndex = 5;
			//
			//KryptonPanel3
			//
			this.KryptonPanel3.Controls.Add(this.KryptonPanel5);
			this.KryptonPanel3.Controls.Add(this.Panel4);
			this.KryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.KryptonPanel3.Location = new System.Drawing.Point(207, 311);
			this.KryptonPanel3.Name = "KryptonPanel3";
			this.KryptonPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 5, 10);
			this.KryptonPanel3.Size = new System.Drawing.Size(815, 173);
			this.KryptonPanel3.TabIndex = 4;
			//
			//KryptonPanel5
			//
			this.KryptonPanel5.Controls.Add(this.Panel6);
			this.KryptonPanel5.Controls.Add(this.KryptonPanel6);
			this.KryptonPanel5.Controls.Add(this.Panel5);
			this.KryptonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.KryptonPanel5.Location = new System.Drawing.Point(476, 10);
			this.KryptonPanel5.Name = "KryptonPanel5";
			this.KryptonPanel5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.KryptonPanel5.Size = new System.Drawing.Size(334, 153);
			this.KryptonPanel5.TabIndex = 1;
			//
			//Panel6
			//
			this.Panel6.BackColor = System.Drawing.Color.White;
			this.Panel6.Controls.Add(this.KryptonButton2);
			this.Panel6.Controls.Add(this.Panel7);
			this.Panel6.Controls.Add(this.KryptonButton3);
			this.Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel6.Location = new System.Drawing.Point(10, 78);
			this.Panel6.Name = "Panel6";
			this.Panel6.Padding = new System.Windows.Forms.Padding(10);
			this.Panel6.Size = new System.Drawing.Size(324, 75);
			this.Panel6.TabIndex = 2;
			//
			//KryptonButton2
			//
			this.KryptonButton2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.KryptonButton2.Location = new System.Drawing.Point(64, 10);
			this.KryptonButton2.Name = "KryptonButton2";
			this.KryptonButton2.Size = new System.Drawing.Size(250, 55);
			this.KryptonButton2.TabIndex = 8;
            this.KryptonButton2.Values.Image = global::prendario_ventas.My.Resources.Resources._1328296019_cur_dollar;
			this.KryptonButton2.Values.Text = "VENDER";
			//
			//Panel7
			//
			this.Panel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel7.Location = new System.Drawing.Point(59, 10);
			this.Panel7.Name = "Panel7";
			this.Panel7.Size = new System.Drawing.Size(5, 55);
			this.Panel7.TabIndex = 9;
			//
			//KryptonButton3
			//
			this.KryptonButton3.Dock = System.Windows.Forms.DockStyle.Left;
			this.KryptonButton3.Location = new System.Drawing.Point(10, 10);
			this.KryptonButton3.Name = "KryptonButton3";
			this.KryptonButton3.Size = new System.Drawing.Size(49, 55);
			this.KryptonButton3.TabIndex = 8;
            this.KryptonButton3.Values.Image = global::prendario_ventas.My.Resources.Resources.delete32;
			this.KryptonButton3.Values.Text = "";
			//
			//KryptonPanel6
			//
			this.KryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.KryptonPanel6.Location = new System.Drawing.Point(10, 73);
			this.KryptonPanel6.Name = "KryptonPanel6";
			this.KryptonPanel6.Size = new System.Drawing.Size(324, 5);
			this.KryptonPanel6.TabIndex = 1;
			//
			//Panel5
			//
			this.Panel5.BackColor = System.Drawing.Color.White;
			this.Panel5.Controls.Add(this.Label3);
			this.Panel5.Controls.Add(this.txtTotal);
			this.Panel5.Controls.Add(this.Label1);
			this.Panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel5.Location = new System.Drawing.Point(10, 0);
			this.Panel5.Name = "Panel5";
			this.Panel5.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
			this.Panel5.Size = new System.Drawing.Size(324, 73);
			this.Panel5.TabIndex = 0;
			//
			//Label3
			//
			this.Label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label3.Location = new System.Drawing.Point(10, 36);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(223, 37);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "$";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtTotal
			//
			this.txtTotal.AutoSize = true;
			this.txtTotal.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTotal.Location = new System.Drawing.Point(233, 36);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new System.Drawing.Size(91, 42);
			this.txtTotal.TabIndex = 1;
			this.txtTotal.Text = "0.00";
			this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label1
			//
			this.Label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label1.Location = new System.Drawing.Point(10, 10);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(314, 26);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "VENTA TOTAL";
			//
			//Panel4
			//
			this.Panel4.BackColor = System.Drawing.Color.White;
			this.Panel4.Controls.Add(this.KryptonButton1);
			this.Panel4.Controls.Add(this.ListBox1);
			this.Panel4.Controls.Add(this.btn_ap);
			this.Panel4.Controls.Add(this.txtPrecio);
			this.Panel4.Controls.Add(this.txtNum);
			this.Panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel4.Location = new System.Drawing.Point(10, 10);
			this.Panel4.Margin = new System.Windows.Forms.Padding(10);
			this.Panel4.Name = "Panel4";
			this.Panel4.Padding = new System.Windows.Forms.Padding(10);
			this.Panel4.Size = new System.Drawing.Size(466, 153);
			this.Panel4.TabIndex = 0;
			//
			//KryptonButton1
			//
			this.KryptonButton1.Location = new System.Drawing.Point(404, 86);
			this.KryptonButton1.Name = "KryptonButton1";
			this.KryptonButton1.Size = new System.Drawing.Size(49, 54);
			this.KryptonButton1.TabIndex = 7;
            this.KryptonButton1.Values.Image = global::prendario_ventas.My.Resources.Resources.delete32;
			this.KryptonButton1.Values.Text = "";
			//
			//ListBox1
			//
			this.ListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.ItemHeight = 16;
			this.ListBox1.Location = new System.Drawing.Point(10, 10);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(252, 130);
			this.ListBox1.TabIndex = 6;
			//
			//btn_ap
			//
			this.btn_ap.Location = new System.Drawing.Point(269, 86);
			this.btn_ap.Name = "btn_ap";
			this.btn_ap.Size = new System.Drawing.Size(129, 54);
			this.btn_ap.TabIndex = 5;
            this.btn_ap.Values.Image = global::prendario_ventas.My.Resources.Resources.add_32;
			this.btn_ap.Values.Text = "AGREGAR";
			//
			//txtPrecio
			//
			this.txtPrecio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPrecio.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPrecio.Location = new System.Drawing.Point(268, 42);
			this.txtPrecio.Name = "txtPrecio";
			this.txtPrecio.Size = new System.Drawing.Size(185, 38);
			this.txtPrecio.TabIndex = 2;
			this.txtPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//txtNum
			//
			this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtNum.Location = new System.Drawing.Point(268, 10);
			this.txtNum.Name = "txtNum";
			this.txtNum.Size = new System.Drawing.Size(185, 26);
			this.txtNum.TabIndex = 1;
			this.txtNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Panel1
			//
			this.Panel1.BackColor = System.Drawing.Color.White;
			this.Panel1.Controls.Add(this.KryptonButton4);
			this.Panel1.Controls.Add(this.Panel8);
			this.Panel1.Controls.Add(this.btnAdmin);
			this.Panel1.Controls.Add(this.Panel2);
			this.Panel1.Controls.Add(this.pic);
			this.Panel1.Controls.Add(this.btn_desc);
			this.Panel1.Controls.Add(this.Panel3);
			this.Panel1.Controls.Add(this.btn_nuevo);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel1.Location = new System.Drawing.Point(0, 59);
			this.Panel1.Name = "Panel1";
			this.Panel1.Padding = new System.Windows.Forms.Padding(10);
			this.Panel1.Size = new System.Drawing.Size(207, 425);
			this.Panel1.TabIndex = 2;
			//
			//btnAdmin
			//
			this.btnAdmin.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnAdmin.Location = new System.Drawing.Point(10, 112);
			this.btnAdmin.Name = "btnAdmin";
			this.btnAdmin.Size = new System.Drawing.Size(187, 46);
			this.btnAdmin.TabIndex = 0;
            this.btnAdmin.Values.Image = global::prendario_ventas.My.Resources.Resources._1328295731_users;
			this.btnAdmin.Values.Text = "ADMIN";
			//
			//Panel2
			//
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel2.Location = new System.Drawing.Point(10, 107);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(187, 5);
			this.Panel2.TabIndex = 1;
			//
			//pic
			//
			this.pic.BackColor = System.Drawing.Color.White;
			this.pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pic.Image = global::prendario_ventas.My.Resources.Resources.credit;
			this.pic.Location = new System.Drawing.Point(10, 252);
			this.pic.Name = "pic";
			this.pic.Size = new System.Drawing.Size(187, 163);
			this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pic.TabIndex = 5;
			this.pic.TabStop = false;
			//
			//btn_desc
			//
			this.btn_desc.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_desc.Location = new System.Drawing.Point(10, 61);
			this.btn_desc.Name = "btn_desc";
			this.btn_desc.Size = new System.Drawing.Size(187, 46);
			this.btn_desc.TabIndex = 4;
            this.btn_desc.Values.Image = global::prendario_ventas.My.Resources.Resources._1328296019_cur_dollar;
			this.btn_desc.Values.Text = "DESCUENTO";
			//
			//Panel3
			//
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel3.Location = new System.Drawing.Point(10, 56);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(187, 5);
			this.Panel3.TabIndex = 3;
			//
			//btn_nuevo
			//
			this.btn_nuevo.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_nuevo.Location = new System.Drawing.Point(10, 10);
			this.btn_nuevo.Name = "btn_nuevo";
			this.btn_nuevo.Size = new System.Drawing.Size(187, 46);
			this.btn_nuevo.TabIndex = 2;
            this.btn_nuevo.Values.Image = global::prendario_ventas.My.Resources.Resources._1328295919_doc_new;
			this.btn_nuevo.Values.Text = "NUEVO";
			//
			//KryptonPanel2
			//
			this.KryptonPanel2.Controls.Add(this.txtCliente);
			this.KryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.KryptonPanel2.Location = new System.Drawing.Point(0, 0);
			this.KryptonPanel2.Name = "KryptonPanel2";
			this.KryptonPanel2.Padding = new System.Windows.Forms.Padding(10);
			this.KryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderSecondary;
			this.KryptonPanel2.Size = new System.Drawing.Size(1022, 59);
			this.KryptonPanel2.TabIndex = 1;
			//
			//txtCliente
			//
			this.txtCliente.BackColor = System.Drawing.Color.Transparent;
			this.txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtCliente.ForeColor = System.Drawing.Color.White;
			this.txtCliente.Location = new System.Drawing.Point(10, 10);
			this.txtCliente.Name = "txtCliente";
			this.txtCliente.Size = new System.Drawing.Size(1002, 39);
			this.txtCliente.TabIndex = 0;
			this.txtCliente.Text = "CLIENTE";
			this.txtCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//KryptonManager1
			//
			this.KryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Black;
			//
			//Panel8
			//
			this.Panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel8.Location = new System.Drawing.Point(10, 158);
			this.Panel8.Name = "Panel8";
			this.Panel8.Size = new System.Drawing.Size(187, 5);
			this.Panel8.TabIndex = 7;
			//
			//KryptonButton4
			//
			this.KryptonButton4.Dock = System.Windows.Forms.DockStyle.Top;
			this.KryptonButton4.Location = new System.Drawing.Point(10, 163);
			this.KryptonButton4.Name = "KryptonButton4";
			this.KryptonButton4.Size = new System.Drawing.Size(187, 46);
			this.KryptonButton4.TabIndex = 8;
			this.KryptonButton4.Values.Image = global::prendario_ventas.My.Resources.Resources._1328295731_users;
			this.KryptonButton4.Values.Text = "Reimprime Ticket";
			//
			//frm_Venta
			//
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 484);
            this.Controls.Add(this.KryptonPanel1);
            this.Name = "frm_Venta";
            this.Text = "frm_Venta";
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel1)).EndInit();
            this.KryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KryptonDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel3)).EndInit();
            this.KryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel5)).EndInit();
            this.KryptonPanel5.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel6)).EndInit();
			this.Panel5.ResumeLayout(false);
			this.Panel5.PerformLayout();
			this.Panel4.ResumeLayout(false);
			this.Panel4.PerformLayout();
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KryptonPanel2)).EndInit();
			this.KryptonPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel1 { get; set; }
		internal virtual System.Windows.Forms.Panel Panel1 { get; set; }
		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton btnAdmin { get; set; }
		internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel2 { get; set; }
		private ComponentFactory.Krypton.Toolkit.KryptonButton _btn_nuevo;

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton btn_nuevo {
			get { return _btn_nuevo; }
			set {
				EventHandler value_Click = this.btn_nuevo_Click;
				if (_btn_nuevo != null) {
					_btn_nuevo.Click -= value_Click;
				}
				_btn_nuevo = value;
				if (_btn_nuevo != null) {
					_btn_nuevo.Click += value_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.Panel Panel2 { get; set; }
		private ComponentFactory.Krypton.Toolkit.KryptonButton _btn_desc;

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton btn_desc {
			get { return _btn_desc; }
			set {
				EventHandler value_Click = this.btn_desc_Click;
				if (_btn_desc != null) {
					_btn_desc.Click -= value_Click;
				}
				_btn_desc = value;
				if (_btn_desc != null) {
					_btn_desc.Click += value_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.Panel Panel3 { get; set; }
		internal virtual ComponentFactory.Krypton.Toolkit.KryptonDataGridView KryptonDataGridView1 { get; set; }
		internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel4 { get; set; }
		internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel3 { get; set; }
		internal virtual System.Windows.Forms.PictureBox pic { get; set; }
		internal virtual ComponentFactory.Krypton.Toolkit.KryptonManager KryptonManager1 { get; set; }
		internal virtual System.Windows.Forms.Panel Panel4 { get; set; }
		internal virtual System.Windows.Forms.TextBox txtPrecio { get; set; }
		internal virtual System.Windows.Forms.TextBox txtNum { get; set; }
		private ComponentFactory.Krypton.Toolkit.KryptonButton _btn_ap;

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton btn_ap {
			get { return _btn_ap; }
			set {
				EventHandler value_Click = this.btn_ap_Click;
				if (_btn_ap != null) {
					_btn_ap.Click -= value_Click;
				}
				_btn_ap = value;
				if (_btn_ap != null) {
					_btn_ap.Click += value_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.ListBox ListBox1 { get; set; }
		private ComponentFactory.Krypton.Toolkit.KryptonButton _KryptonButton1;

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton KryptonButton1 {
			get { return _KryptonButton1; }
			set {
				EventHandler value_Click = this.KryptonButton1_Click;
				if (_KryptonButton1 != null) {
					_KryptonButton1.Click -= value_Click;
				}
				_KryptonButton1 = value;
				if (_KryptonButton1 != null) {
					_KryptonButton1.Click += value_Click;
				}
			}
		}

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel5 { get; set; }
		internal virtual System.Windows.Forms.Panel Panel6 { get; set; }
		internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel6 { get; set; }
		internal virtual System.Windows.Forms.Panel Panel5 { get; set; }
		internal virtual System.Windows.Forms.Label Label1 { get; set; }
		internal virtual System.Windows.Forms.Label Label3 { get; set; }
		internal virtual System.Windows.Forms.Label txtTotal { get; set; }
		private ComponentFactory.Krypton.Toolkit.KryptonButton _KryptonButton2;

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton KryptonButton2 {
			get { return _KryptonButton2; }
			set {
				EventHandler value_Click = this.KryptonButton2_Click;
				if (_KryptonButton2 != null) {
					_KryptonButton2.Click -= value_Click;
				}
				_KryptonButton2 = value;
				if (_KryptonButton2 != null) {
					_KryptonButton2.Click += value_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.Panel Panel7 { get; set; }
		private ComponentFactory.Krypton.Toolkit.KryptonButton _KryptonButton3;

		internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton KryptonButton3 {
			get { return _KryptonButton3; }
			set {
				EventHandler value_Click = this.KryptonButton3_Click;
				if (_KryptonButton3 != null) {
					_KryptonButton3.Click -= value_Click;
				}
				_KryptonButton3 = value;
				if (_KryptonButton3 != null) {
					_KryptonButton3.Click += value_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Label txtCliente { get; set; }
        private ComponentFactory.Krypton.Toolkit.KryptonButton _KryptonButton4;

        internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton KryptonButton4
        {
            get { return _KryptonButton4; }
            set
            {
                EventHandler value_Click = this.KryptonButton4_Click;
                if (_KryptonButton4 != null)
                {
                    _KryptonButton4.Click -= value_Click;
                }
                _KryptonButton4 = value;
                if (_KryptonButton4 != null)
                {
                    _KryptonButton4.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Panel8 { get; set; }
    }
}
