using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using prendario_ventas.My.Resources;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Npgsql;

namespace prendario_ventas
{
    [DesignerGenerated()]
    public class frm_edita_articulo : KryptonForm
    {
        #region Global variables...

        [DllImport("user32", EntryPoint = "SendMessageA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true, CallingConvention = CallingConvention.Winapi)]
        public static extern int SendMessage(int hwnd, int wMsg, int wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        [DllImport("user32", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true, CallingConvention = CallingConvention.Winapi)]
        public static extern int SetWindowPos(int hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);
        [DllImport("user32", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true, CallingConvention = CallingConvention.Winapi)]
        public static extern bool DestroyWindow(int hndw);
        [DllImport("avicap32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern int capCreateCaptureWindowA([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszWindowName, int dwStyle, int x, int y, int nWidth, short nHeight, int hWndParent, int nID);
        [DllImport("avicap32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool capGetDriverDescriptionA(short wDriver, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszName, int cbName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszVer, int cbVer);
        private const short WM_CAP = 0x400;
        private const int WM_CAP_DRIVER_CONNECT = WM_CAP + 10;
        private const int WM_CAP_DRIVER_DISCONNECT = WM_CAP + 11;
        private const int WM_CAP_EDIT_COPY = WM_CAP + 30;
        private const int WM_CAP_SET_PREVIEW = WM_CAP + 50;
        private const int WM_CAP_SET_PREVIEWRATE = WM_CAP + 52;
        private const int WM_CAP_SET_SCALE = WM_CAP + 53;
        private const int WS_CHILD = 0x40000000;
        private const int WS_VISIBLE = 0x10000000;
        private const short SWP_NOMOVE = 0x2;
        private const short SWP_NOSIZE = 0x1;
        private const short SWP_NOZORDER = 0x4;
        private const short HWND_BOTTOM = 1;
        private int iDevice = 0;
        private int hHwnd;
        private IContainer components;
        TextBox[] txt;
        Label[] lbl;
        int cantidad = 0;
        string prendaX;

        double gramos = 0.0, kilate = 0.0;
        string catego = "", tipo = "";

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }

                if (disposing && hHwnd != 0)
                {
                    closepreviewWindow();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new System.Windows.Forms.Panel();
            lstDevices = new System.Windows.Forms.ComboBox();
            Panel3 = new System.Windows.Forms.Panel();
            KryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            Panel2 = new System.Windows.Forms.Panel();
            KryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btn_cap = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btn_enc = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            txtPrecio = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            picCapture = new System.Windows.Forms.PictureBox();
            Panel1.SuspendLayout();
            Panel3.SuspendLayout();
            ((ISupportInitialize)KryptonPanel1).BeginInit();
            KryptonPanel1.SuspendLayout();
            Panel2.SuspendLayout();
            ((ISupportInitialize)picCapture).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.AutoScroll = true;
            Panel1.BackColor = Color.White;
            Panel1.Controls.Add(lstDevices);
            Panel1.Controls.Add(Panel3);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(20, 20);
            Panel1.Name = "Panel1";
            Panel1.Padding = new Padding(10, 0, 0, 0);
            Panel1.Size = new Size(645, 260);
            Panel1.TabIndex = 0;
            // 
            // lstDevices
            // 
            lstDevices.DropDownStyle = ComboBoxStyle.DropDownList;
            lstDevices.FormattingEnabled = true;
            lstDevices.Location = new Point(384, 233);
            lstDevices.Name = "lstDevices";
            lstDevices.Size = new Size(242, 21);
            lstDevices.TabIndex = 2;
            // 
            // Panel3
            // 
            Panel3.BorderStyle = BorderStyle.FixedSingle;
            Panel3.Controls.Add(picCapture);
            Panel3.Location = new Point(384, 30);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(245, 197);
            Panel3.TabIndex = 1;
            // 
            // KryptonPanel1
            // 
            KryptonPanel1.Controls.Add(Panel1);
            KryptonPanel1.Controls.Add(Panel2);
            KryptonPanel1.Dock = DockStyle.Fill;
            KryptonPanel1.Location = new Point(0, 0);
            KryptonPanel1.Name = "KryptonPanel1";
            KryptonPanel1.Padding = new Padding(20);
            KryptonPanel1.Size = new Size(685, 372);
            KryptonPanel1.TabIndex = 1;
            // 
            // Panel2
            // 
            Panel2.BackColor = Color.White;
            Panel2.Controls.Add(Label1);
            Panel2.Controls.Add(txtPrecio);
            Panel2.Controls.Add(KryptonButton2);
            Panel2.Controls.Add(btn_cap);
            Panel2.Controls.Add(btn_enc);
            Panel2.Controls.Add(btn_save);
            Panel2.Dock = DockStyle.Bottom;
            Panel2.Location = new Point(20, 280);
            Panel2.Name = "Panel2";
            Panel2.Padding = new Padding(10, 0, 0, 0);
            Panel2.Size = new Size(645, 72);
            Panel2.TabIndex = 1;
            // 
            // KryptonButton2
            // 
            KryptonButton2.Location = new Point(554, 11);
            KryptonButton2.Name = "KryptonButton2";
            KryptonButton2.Size = new Size(75, 44);
            KryptonButton2.TabIndex = 6;
            KryptonButton2.Values.Image = My.Resources.Resources._1328144245_round_and_up;
            KryptonButton2.Values.Text = "";
            // 
            // btn_cap
            // 
            btn_cap.Enabled = false;
            btn_cap.Location = new Point(469, 11);
            btn_cap.Name = "btn_cap";
            btn_cap.Size = new Size(75, 44);
            btn_cap.TabIndex = 4;
            btn_cap.Values.Image = My.Resources.Resources._1328143593_playback_rec;
            btn_cap.Values.Text = "";
            // 
            // btn_enc
            // 
            btn_enc.Location = new Point(384, 11);
            btn_enc.Name = "btn_enc";
            btn_enc.Size = new Size(75, 44);
            btn_enc.TabIndex = 3;
            btn_enc.Values.Image = My.Resources.Resources._1328143553_on_off;
            btn_enc.Values.Text = "";
            // 
            // btn_save
            // 
            btn_save.Location = new Point(187, 11);
            btn_save.Name = "btn_save";
            btn_save.Size = new Size(163, 46);
            btn_save.TabIndex = 5;
            btn_save.Values.Image = My.Resources.Resources._1328143905_save;
            btn_save.Values.Text = "GUARDAR CAMBIOS";
            // 
            // txtPrecio
            // 
            txtPrecio.Font = new Font("Microsoft Sans Serif", 24.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            txtPrecio.Location = new Point(40, 11);
            txtPrecio.Name = "txtPrecio";
            txtPrecio.Size = new Size(141, 45);
            txtPrecio.TabIndex = 7;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label1.Location = new Point(3, 13);
            Label1.Name = "Label1";
            Label1.Size = new Size(36, 39);
            Label1.TabIndex = 8;
            Label1.Text = "$";
            // 
            // picCapture
            // 
            picCapture.Image = My.Resources.Resources._1328143775_picture;
            picCapture.Location = new Point(4, 8);
            picCapture.Name = "picCapture";
            picCapture.Size = new Size(237, 181);
            picCapture.SizeMode = PictureBoxSizeMode.Zoom;
            picCapture.TabIndex = 2;
            picCapture.TabStop = false;
            // 
            // frm_edita_articulo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(685, 372);
            Controls.Add(KryptonPanel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frm_edita_articulo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = " ";
            Panel1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            ((ISupportInitialize)KryptonPanel1).EndInit();
            KryptonPanel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ((ISupportInitialize)picCapture).EndInit();
            ResumeLayout(false);
        }

        //Required by the Windows Form Designer
        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel _KryptonPanel1;

        internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel1
        {
            get
            {
                return _KryptonPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _KryptonPanel1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            get
            {
                return _Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        private System.Windows.Forms.PictureBox _picCapture;

        internal virtual System.Windows.Forms.PictureBox picCapture
        {
            get
            {
                return _picCapture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picCapture = value;
            }
        }

        private System.Windows.Forms.ComboBox _lstDevices;

        internal virtual System.Windows.Forms.ComboBox lstDevices
        {
            get
            {
                return _lstDevices;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lstDevices = value;
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton _btn_enc;

        internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton btn_enc
        {
            get
            {
                return _btn_enc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btn_enc_Click;
                if (_btn_enc != null)
                {
                    _btn_enc.Click -= handler;
                }

                _btn_enc = value;
                if (_btn_enc != null)
                {
                    _btn_enc.Click += handler;
                }
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton _btn_cap;

        internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton btn_cap
        {
            get
            {
                return _btn_cap;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btn_cap_Click;
                if (_btn_cap != null)
                {
                    _btn_cap.Click -= handler;
                }

                _btn_cap = value;
                if (_btn_cap != null)
                {
                    _btn_cap.Click += handler;
                }
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton _btn_save;

        internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton btn_save
        {
            get
            {
                return _btn_save;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btn_save_Click;
                if (_btn_save != null)
                {
                    _btn_save.Click -= handler;
                }

                _btn_save = value;
                if (_btn_save != null)
                {
                    _btn_save.Click += handler;
                }
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton _KryptonButton2;

        internal virtual ComponentFactory.Krypton.Toolkit.KryptonButton KryptonButton2
        {
            get
            {
                return _KryptonButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.KryptonButton2_Click;
                if (_KryptonButton2 != null)
                {
                    _KryptonButton2.Click -= handler;
                }

                _KryptonButton2 = value;
                if (_KryptonButton2 != null)
                {
                    _KryptonButton2.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.TextBox _txtPrecio;

        internal virtual System.Windows.Forms.TextBox txtPrecio
        {
            get
            {
                return _txtPrecio;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtPrecio = value;
            }
        }

        #endregion

        private void frm_edita_articulo_Load(object sender, EventArgs e)
        {
            LoadDeviceList();
            lstDevices.SelectedIndex = 0;
        }

        private void LoadDeviceList()
        {
            bool ret;
            string strName = Strings.Space(100);
            string strVer = Strings.Space(100);
            int i = 0;
            do
            {
                ret = capGetDriverDescriptionA((short)i, ref strName, 100, ref strVer, 100);
                if (ret)
                {
                    lstDevices.Items.Add(strName.Trim());
                }

                i++;
            }
            while (ret);

            if (lstDevices.Items.Count <= 0)
            {
                lstDevices.Items.Add("NO HAY DISPOSITIVOS");
            }
        }

        public frm_edita_articulo(string prenda, int cant = 1) : base()
        {
            Load += frm_edita_articulo_Load;
            InitializeComponent();
            try
            {
                carga_prenda(prenda, cant);
            }
            catch (Exception)
            {
                Interaction.MsgBox("Error. Intente denuevo");
                Close();
            }
        }

        private void carga_prenda(string prenda, int cant)
        {
            cantidad = cant;
            prendaX = prenda;
            string[] datos;
            NpgsqlDataReader rs;
            using (var conn = new NpgsqlConnection(Module1.driver()))
            using (var cmd = new NpgsqlCommand("select * from prendas_group where NUMERO = @numero", conn))
            {
                cmd.Parameters.AddWithValue("@numero", prenda);
                conn.Open();
                rs = cmd.ExecuteReader();
                rs.Read();
                datos = Strings.Split(Conversions.ToString(rs["descripcion"]), "||");
                if (Information.IsDBNull(rs["precio"]))
                {
                    txtPrecio.Text = "0";
                }
                else
                {
                    txtPrecio.Text = Conversions.ToString(rs["precio"]);
                }

                txtPrecio.Tag = txtPrecio.Text;
                conn.Close();
            }

            catego = Strings.Split(datos[0], "|")[1];
            tipo = Strings.Split(datos[1], "|")[1];
            txt = new TextBox[4];
            lbl = new Label[4];
            txt[0] = new TextBox();
            txt[0].Text = datos[2].Split('|')[1];
            txt[0].Parent = Panel1;
            txt[0].Top = 30;
            txt[0].Left = 100;
            lbl[0] = new Label();
            lbl[0].Text = datos[2].Split('|')[0];
            lbl[0].Parent = Panel1;
            lbl[0].Top = 30;
            lbl[0].Left = 10;
            txt[1] = new TextBox();
            txt[0].TextChanged += txtKilate_TextChanged;
            txt[1].TextChanged += txtGramos_TextChanged;
            txt[1].Text = datos[3].Split('|')[1];
            txt[1].Parent = Panel1;
            txt[1].Top = 60;
            txt[1].Left = 100;
            lbl[1] = new Label();
            lbl[1].Text = datos[3].Split('|')[0];
            lbl[1].Parent = Panel1;
            lbl[1].Top = 60;
            lbl[1].Left = 10;
            txt[2] = new TextBox();
            txt[2].Text = datos[4].Split('|')[1];
            txt[2].Parent = Panel1;
            txt[2].Top = 90;
            txt[2].Left = 100;
            lbl[2] = new Label();
            lbl[2].Text = datos[4].Split('|')[0];
            lbl[2].Parent = Panel1;
            lbl[2].Top = 90;
            lbl[2].Left = 10;
            if (Operators.CompareString(catego, "JOYERIA", false) == 0)
            {
                txt[2].Enabled = false;
                kilate = Conversions.ToDouble(txt[0].Text);
                gramos = Conversions.ToDouble(txt[1].Text);
                txtPrecio.Enabled = false;
            }

            txt[3] = new TextBox();
            if (datos.Length >= 6)
            {
                txt[3].Text = datos[5].Split('|')[1];
            }
            else
            {
                txt[3].Text = "-";
            }

            txt[3].Parent = this.Panel1;
            txt[3].Top = 120;
            txt[3].Left = 100;
            txt[3].Multiline = true;
            txt[3].Height = 100;
            lbl[3] = new Label();
            if (datos.Length >= 6)
            {
                lbl[3].Text = datos[5].Split('|')[0];
            }
            else
            {
                lbl[3].Text = "DETALLES";
            }

            lbl[3].Parent = Panel1;
            lbl[3].Top = 120;
            lbl[3].Left = 10;
            for (int i = 0; i < txt.Length; i++)
            {
                txt[i].Width = 250;
            }
        }

        private void calcula()
        {
            double pp;
            if (Operators.CompareString(catego, "JOYERIA", false) == 0)
            {
                pp = Conversions.ToDouble(Module1.calcula_precio(Conversion.Val(txt[0].Text), Conversion.Val(txt[1].Text), tipo, "MEN"));
                if (pp > Conversion.Val(txtPrecio.Tag))
                {
                    txtPrecio.Text = pp.ToString("0.00");
                }
            }
        }

        private void OpenPreviewWindow()
        {
            string deviceName = Conversions.ToString(iDevice);
            hHwnd = capCreateCaptureWindowA(ref deviceName, WS_CHILD | WS_VISIBLE, 0, 0, 640, 480, picCapture.Handle.ToInt32(), 0);
            if (SendMessage(hHwnd, WM_CAP_DRIVER_CONNECT, iDevice, 0) != 0)
            {
                SendMessage(hHwnd, WM_CAP_SET_SCALE, -1, 0);
                SendMessage(hHwnd, WM_CAP_SET_PREVIEWRATE, 66, 0);
                SendMessage(hHwnd, WM_CAP_SET_PREVIEW, -1, 0);
                SetWindowPos(hHwnd, HWND_BOTTOM, 0, 0, picCapture.Width, picCapture.Height, SWP_NOMOVE | SWP_NOZORDER);
            }
            else
            {
                DestroyWindow(hHwnd);
                hHwnd = 0;
            }
        }

        private void btn_enc_Click(object sender, EventArgs e)
        {
            iDevice = lstDevices.SelectedIndex;
            OpenPreviewWindow();
            btn_enc.Enabled = hHwnd == 0;
            btn_cap.Enabled = hHwnd != 0;
        }

        private void closepreviewWindow()
        {
            SendMessage(hHwnd, WM_CAP_DRIVER_DISCONNECT, -1, 0);
            DestroyWindow(hHwnd);
            hHwnd = 0;
        }

        private void btn_cap_Click(object sender, EventArgs e)
        {
            IDataObject data;
            Bitmap bmap;
            SendMessage(hHwnd, WM_CAP_EDIT_COPY, 0, 0);
            data = Clipboard.GetDataObject();
            if (data != null && data.GetDataPresent(typeof(Bitmap)))
            {
                bmap = (Bitmap)data.GetData(typeof(Bitmap));
                picCapture.Image?.Dispose();
                picCapture.Image = bmap;
            }

            closepreviewWindow();

            btn_enc.Enabled = true;
            btn_cap.Enabled = false;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (Conversion.Val(txtPrecio.Text) < Conversion.Val(txtPrecio.Tag))
            {
                Interaction.MsgBox("No Puedes Bajar el Precio de un Articulo sin Autorizacion");
            }
            else if (cantidad == 1)
            {
                svprenda(prendaX);
            }
        }

        private void svprenda(string prenda)
        {
            StringBuilder cad;
            DataTable dt;
            double gramosSalida;
            string NombreArchivo, nom;
            double kilateSalida;
            int nv;
            double dinero;
            string usuario = "";
            dinero = 0.0d;
            using (var conn = new NpgsqlConnection(Module1.driver()))
            using (var cmd = new NpgsqlCommand("select usuario,prestamo from bolsa_prenda where numero = @num limit 1", conn))
            {
                cmd.Parameters.AddWithValue("@num", prenda);
                conn.Open();
                var rs = cmd.ExecuteReader();
                rs.Read();
                usuario = rs["Usuario"].ToString();
                dinero = Conversions.ToDouble(rs["Prestamo"].ToString());
                conn.Close();
            }

            if (kilate != 0.0d && Conversion.Val(txt[0].Text) < kilate | Conversion.Val(txt[1].Text) < gramos)
            {
                MessageBox.Show("El Kilataje o los Gramos son Menores a los reportados.. imposible la Operacion", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            cad = new StringBuilder();
            cad.Append("CATEGORIA|").Append(catego).Append("||SUBCATEGORIA|").Append(tipo).Append("||");
            for (int i = 0; i < txt.Length; i++)
                cad.Append(lbl[i].Text).Append("|").Append(txt[i].Text).Append("||");
            cad.Append("-").Replace("||-", "");
            NombreArchivo = Interaction.GetSetting("Prendario", "keys", "saveimage", "");
            var sucursal = Interaction.GetSetting("Prendario", "keys", "sucursal", "");
            nom = sucursal + "_" + prenda + ".jpg";
            NombreArchivo = My.MyProject.Computer.FileSystem.CombinePath(NombreArchivo, nom);
            if (System.IO.File.Exists(NombreArchivo))
            {
                System.IO.File.Delete(NombreArchivo);
            }

            picCapture.Image.Save(NombreArchivo, System.Drawing.Imaging.ImageFormat.Jpeg);
            dt = new DataTable();
            using (var conn = new NpgsqlConnection(Module1.driver()))
            {
                using (var cmd = new NpgsqlCommand("select * from bolsa_prenda where numero = @num", conn))
                {
                    cmd.Parameters.AddWithValue("@num", prenda);
                    using (var da = new NpgsqlDataAdapter(cmd))
                    {
                        conn.Open();
                        da.Fill(dt);
                        conn.Close();
                    }
                }

                using (var cmd = new NpgsqlCommand("delete from datos_enventa where numero =@numero", conn))
                {
                    cmd.Parameters.AddWithValue("@numero", prenda);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                using (var cmd = new NpgsqlCommand("insert into datos_enventa (numero,cadena,foto,precio,recibio,edito,fecha,hora) values(@numero,@cadena,@foto,@precio,@recibio,@edito,current_date,current_time)", conn))
                {
                    cmd.Parameters.AddWithValue("@numero", prenda);
                    cmd.Parameters.AddWithValue("@cadena", cad.ToString());
                    cmd.Parameters.AddWithValue("@foto", nom);
                    cmd.Parameters.AddWithValue("@precio", Conversion.Val(txtPrecio.Text));
                    cmd.Parameters.AddWithValue("@recibio", usuario);
                    cmd.Parameters.AddWithValue("@edito", Interaction.GetSetting("Prendario", "Keys", "User", ""));
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }

            if (cantidad == 1 && prenda.Contains("P"))
            {
                prenda = prenda.Replace("P", "");
            }

            nv = (int)Math.Round(Conversion.Val(prenda));
            kilateSalida = 0.0d;
            gramosSalida = 0.0d;
            if (Operators.CompareString(catego, "JOYERIA", false) == 0)
            {
                kilateSalida = Conversion.Val(txt[0].Text);
                gramosSalida = Conversion.Val(txt[1].Text);
            }

            using (var conn = new NpgsqlConnection(Module1.driver()))
            using (var cmd = new NpgsqlCommand("update prendas set estatus ='ENVENTA' where nv = @num and tipo = @tipo", conn))
            {
                cmd.Parameters.AddWithValue("@num", nv);
                cmd.Parameters.AddWithValue("@tipo", prendaX.Contains("P") ? 0 : 1);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.CommandText = "delete from log_kilate where numero =@num";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@num", prendaX);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.CommandText = "insert into log_kilate (numero,k_entrada,g_entrada,k_salida,g_salida,fecha_e,fecha_s) values(@num,@ke,@ge,@ks,@gs,current_date,current_date)";
                cmd.Parameters.AddWithValue("@ke", kilate);
                cmd.Parameters.AddWithValue("@ge", gramos);
                cmd.Parameters.AddWithValue("@ks", kilateSalida);
                cmd.Parameters.AddWithValue("@gs", gramosSalida);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }

            Close();
        }

        private void save_prnd(int prenda)
        {
            bool bandera = false;
            DataTable dt;
            double dinero;
            string usuario = "";
            dinero = 0.0d;
            using (var conn = new NpgsqlConnection(Module1.driver()))
            using (var cmd = new NpgsqlCommand("select usuario,prestamo from bolsa_prenda where numero = @num limit 1", conn))
            {
                cmd.Parameters.AddWithValue("@num", prenda);
                conn.Open();
                var rs = cmd.ExecuteReader();
                rs.Read();
                usuario = rs["Usuario"].ToString();
                dinero = Conversions.ToDouble(rs["Prestamo"].ToString());
                conn.Close();
            }

            bandera = false;
            if (kilate != 0.0d)
            {
                double preciou, difer;
                DialogResult mr1;
                if (Conversion.Val(txt[0].Text) < kilate)
                {
                    mr1 = MessageBox.Show("El kilataje especificado es menor al de ingreso, realmente desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (mr1 == DialogResult.No)
                    {
                        return;
                    }

                    bandera = true;
                }

                DialogResult mr2;
                if (Conversion.Val(txt[1].Text) < gramos)
                {
                    mr2 = MessageBox.Show("El peso en gramos especificado es menor al de ingreso, realmente desea continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (mr2 == DialogResult.No)
                    {
                        return;
                    }

                    bandera = true;
                }

                DialogResult mres;
                frm_Auto fa;
                string cad;
                if (bandera)
                {
                    mres = MessageBox.Show("Cuentas con un certificado de autorizacion para realizar los cambios especificados?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (mres == DialogResult.Yes)
                    {
                        fa = new frm_Auto();
                        fa.ShowDialog();
                        if (fa.DialogResult == DialogResult.OK)
                        {
                            bandera = false;
                            txt[0].Text = Module1.DatoAut.Split(';')[0].Split('=')[1];
                            txt[1].Text = Module1.DatoAut.Split(';')[1].Split('=')[1];
                        }
                        else
                        {
                            bandera = true;
                        }
                    }
                }

                preciou = Conversions.ToDouble(Module1.calcula_precio(Conversion.Val(txt[0].Text), Conversion.Val(txt[1].Text), tipo, "MEN"));
                difer = dinero - preciou;
                if (bandera && difer > 0.0d)
                {
                    cad = Conversions.ToString(Module1.Nuevadeuda("Mala Valuacion", Interaction.GetSetting("Prendario", "Keys", "User", ""), usuario, difer, prenda, "Cargo"));
                    Module1.nuevaCuenta(difer, "ABONO", "3001D", cad);
                    Module1.ActualizaPrestamo(prenda, preciou);
                }
            }

            string NombreArchivo = Interaction.GetSetting("Prendario", "keys", "saveimage", "");
            var sucursal = Interaction.GetSetting("Prendario", "keys", "sucursal", "");
            NombreArchivo = My.MyProject.Computer.FileSystem.CombinePath(NombreArchivo, sucursal + "_" + Conversions.ToString(prenda) + ".jpg");
            if (System.IO.File.Exists(NombreArchivo))
            {
                System.IO.File.Delete(NombreArchivo);
            }

            picCapture.Image.Save(NombreArchivo, System.Drawing.Imaging.ImageFormat.Jpeg);
            dt = new DataTable();
            using (var conn = new NpgsqlConnection(Module1.driver()))
            {
                using (var cmd = new NpgsqlCommand("select * from bolsa_prenda where numero = @num", conn))
                {
                    cmd.Parameters.AddWithValue("@num", prenda);
                    using (var da = new NpgsqlDataAdapter(cmd))
                    {
                        conn.Open();
                        da.Fill(dt);
                        conn.Close();
                    }
                }

                using (var cmd = new NpgsqlCommand("delete from datos_enventa where numero =@numero", conn))
                {
                    cmd.Parameters.AddWithValue("@numero", prenda);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                using (var cmd = new NpgsqlCommand("insert into datos_enventa (numero,cadena,foto,precio,recibio,edito,fecha,hora) values(@numero,@cadena,@foto,@precio,@recibio,@edito,current_date,current_time)", conn))
                {
                    cmd.Parameters.AddWithValue("@numero", prenda);
                    cmd.Parameters.AddWithValue("@cadena", "cadena");
                    cmd.Parameters.AddWithValue("@foto", NombreArchivo);
                    cmd.Parameters.AddWithValue("@precio", 100);
                    cmd.Parameters.AddWithValue("@recibio", "recibio");
                    cmd.Parameters.AddWithValue("@edito", "edito");
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
        }

        private void KryptonButton2_Click(object sender, EventArgs e)
        {
            var UploadBitmap = new OpenFileDialog();
            UploadBitmap.Filter = "Imagenes|*.jpg;*.png;*.bmp";
            UploadBitmap.ShowDialog();
            string s = UploadBitmap.FileName;
            if (s.Length != 0 && System.IO.File.Exists(s))
            {
                picCapture.Image?.Dispose();
                picCapture.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(s)));
            }
        }

        private void txtKilate_TextChanged(object sender, EventArgs e)
        {
            calcula();
        }

        private void txtGramos_TextChanged(object sender, EventArgs e)
        {
            calcula();
        }
    }
}
