namespace prendario_ventas
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.Drawing;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Npgsql;

    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private System.ComponentModel.IContainer components;
        internal virtual ComponentFactory.Krypton.Toolkit.KryptonManager KryptonManager1 { [DebuggerNonUserCode()] get { return _KryptonManager1; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _KryptonManager1 = value; } }

        private ComponentFactory.Krypton.Toolkit.KryptonManager _KryptonManager1;
        internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel1 { [DebuggerNonUserCode()] get { return _KryptonPanel1; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _KryptonPanel1 = value; } }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel _KryptonPanel1;
        internal virtual System.Windows.Forms.Panel Panel1 { [DebuggerNonUserCode()] get { return _Panel1; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Panel1 = value; } }

        private Panel _Panel1;
        internal virtual System.Windows.Forms.TabControl TabControl1 { [DebuggerNonUserCode()] get { return _TabControl1; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _TabControl1 = value; } }

        private TabControl _TabControl1;
        internal virtual System.Windows.Forms.TabPage TabPage1 { [DebuggerNonUserCode()] get { return _TabPage1; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _TabPage1 = value; } }

        private TabPage _TabPage1;
        internal virtual System.Windows.Forms.TabPage TabPage2 { [DebuggerNonUserCode()] get { return _TabPage2; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _TabPage2 = value; } }

        private TabPage _TabPage2;
        internal virtual ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel2 { [DebuggerNonUserCode()] get { return _KryptonPanel2; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _KryptonPanel2 = value; } }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel _KryptonPanel2;
        internal virtual System.Windows.Forms.ImageList ImageList1 { [DebuggerNonUserCode()] get { return _ImageList1; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _ImageList1 = value; } }

        private ImageList _ImageList1;
        internal virtual System.Windows.Forms.TabPage TabPage3 { [DebuggerNonUserCode()] get { return _TabPage3; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _TabPage3 = value; } }

        private TabPage _TabPage3;
        internal virtual ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid_art
        {
            [DebuggerNonUserCode()]
            get
            {
                return _grid_art;
            }

            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DataGridViewCellEventHandler doubleClickHandler = new DataGridViewCellEventHandler(grid_art_CellDoubleClick);
                DataGridViewCellEventHandler contentClickHandler = new DataGridViewCellEventHandler(grid_art_CellContentClick);
                if (_grid_art != null)
                {
                    _grid_art.CellDoubleClick -= doubleClickHandler;
                    _grid_art.CellContentClick -= contentClickHandler;
                }

                _grid_art = value;
                if (_grid_art != null)
                {
                    _grid_art.CellDoubleClick += doubleClickHandler;
                    _grid_art.CellContentClick += contentClickHandler;
                }
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _grid_art;
        internal virtual ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid_lotes
        {
            [DebuggerNonUserCode()]
            get
            {
                return _grid_lotes;
            }

            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DataGridViewCellEventHandler contentClickHandler = new DataGridViewCellEventHandler(grid_lotes_CellContentClick);
                if (_grid_lotes != null)
                {
                    _grid_lotes.CellContentClick -= contentClickHandler;
                }

                _grid_lotes = value;
                if (_grid_lotes != null)
                {
                    _grid_lotes.CellContentClick += contentClickHandler;
                }
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _grid_lotes;
        internal virtual ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid_joy
        {
            [DebuggerNonUserCode()]
            get
            {
                return _grid_joy;
            }

            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DataGridViewCellEventHandler contentClickHandler = new DataGridViewCellEventHandler(grid_joy_CellContentClick);
                DataGridViewCellEventHandler doubleClickHandler = new DataGridViewCellEventHandler(grid_joy_CellDoubleClick);
                if (_grid_joy != null)
                {
                    _grid_joy.CellContentClick -= contentClickHandler;
                    _grid_joy.CellDoubleClick -= doubleClickHandler;
                }

                _grid_joy = value;
                if (_grid_joy != null)
                {
                    _grid_joy.CellContentClick += contentClickHandler;
                    _grid_joy.CellDoubleClick += doubleClickHandler;
                }
            }
        }

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _grid_joy;
        internal virtual System.Windows.Forms.TabPage TabPage4 { [DebuggerNonUserCode()] get { return _TabPage4; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _TabPage4 = value; } }

        private TabPage _TabPage4;
        internal virtual ComponentFactory.Krypton.Toolkit.KryptonDataGridView GRID_LT_JOY { [DebuggerNonUserCode()] get { return _GRID_LT_JOY; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _GRID_LT_JOY = value; } }

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _GRID_LT_JOY;

        [DebuggerNonUserCode()]
        public Form1() : base()
        {
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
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

        private void Form1_Load(object sender, EventArgs e)
        {
            loadcount();
        }

        private void loadcount()
        {
            using (NpgsqlConnection conexion = new NpgsqlConnection(Module1.driver()))
            {
                // Preparamos consulta para cargar los articulos por categoria
                using (NpgsqlCommand comando = new NpgsqlCommand("select numero as \"NUMERO\" , familia as \"FAMILIA\", descripcion as \"DESCRIPCION\",@suc || '-' || upper(to_hex(bolsa)) as \"BOLSA\",prestamo as \"PRESTAMO\" from prendas_group where estatus ='COMER' and numero not like 'L%' and familia <> 'JOYERIA'", conexion))
                {
                    comando.Parameters.AddWithValue("@suc", Interaction.GetSetting("Prendario", "keys", "sucursal", ""));
                    // Definimos un adaptador
                    using (NpgsqlDataAdapter adaptador = new NpgsqlDataAdapter(comando))
                    {
                        using (DataTable registros = new DataTable())
                        {
                            conexion.Open();
                            adaptador.Fill(registros);
                            conexion.Close();
                            grid_art.DataSource = registros;
                        }
                    }

                    comando.CommandText = "select cant as \"CANT\", numero as \"NUMERO\" , familia as \"FAMILIA\", descripcion as \"DESCRIPCION\",@suc || '-' || upper(to_hex(bolsa)) as \"BOLSA\",prestamo as \"PRESTAMO\" from prendas_group where estatus ='COMER' and numero like 'L%' and familia <> 'JOYERIA'";
                    // Definimos un adaptador
                    using (NpgsqlDataAdapter adaptador = new NpgsqlDataAdapter(comando))
                    {
                        using (DataTable registros = new DataTable())
                        {
                            conexion.Open();
                            adaptador.Fill(registros);
                            conexion.Close();
                            grid_lotes.DataSource = registros;
                        }
                    }

                    comando.CommandText = "select numero as \"NUMERO\" , familia as \"FAMILIA\", descripcion as \"DESCRIPCION\",@suc || '-' || upper(to_hex(bolsa)) as \"BOLSA\",prestamo as \"PRESTAMO\" from prendas_group where estatus ='COMER' and numero not like 'L%' and familia = 'JOYERIA'";
                    // Definimos un adaptador
                    using (NpgsqlDataAdapter adaptador = new NpgsqlDataAdapter(comando))
                    {
                        using (DataTable registros = new DataTable())
                        {
                            conexion.Open();
                            adaptador.Fill(registros);
                            conexion.Close();
                            grid_joy.DataSource = registros;
                        }
                    }

                    comando.CommandText = "select cant as \"CANT\" ,numero as \"NUMERO\" , familia as \"FAMILIA\", descripcion as \"DESCRIPCION\",@suc || '-' || upper(to_hex(bolsa)) as \"BOLSA\",prestamo as \"PRESTAMO\" from prendas_group where estatus ='COMER' and numero like 'L%' and familia = 'JOYERIA'";
                    // Definimos un adaptador
                    using (NpgsqlDataAdapter adaptador = new NpgsqlDataAdapter(comando))
                    {
                        using (DataTable registros = new DataTable())
                        {
                            conexion.Open();
                            adaptador.Fill(registros);
                            conexion.Close();
                            GRID_LT_JOY.DataSource = registros;
                        }
                    }
                }
            }
            // Ajustes en los grids
            foreach (DataGridViewColumn col in grid_art.Columns)
            {
                if (Operators.CompareString(col.Name, "DESCRIPCION", false) == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }
            foreach (DataGridViewColumn col in grid_lotes.Columns)
            {
                if (Operators.CompareString(col.Name, "DESCRIPCION", false) == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }
            foreach (DataGridViewColumn col in grid_joy.Columns)
            {
                if (Operators.CompareString(col.Name, "DESCRIPCION", false) == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }
            foreach (DataGridViewColumn col in GRID_LT_JOY.Columns)
            {
                if (Operators.CompareString(col.Name, "DESCRIPCION", false) == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }
        }

        private void grid_art_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grid_art_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grid_art.RowCount == 0 || e.RowIndex < 0)
                return;
            // Recupero los datos del registro seleccionado
            string selVar = Conversions.ToString(grid_art.Rows[e.RowIndex].Cells[0].Value);
            var editor = new frm_edita_articulo(selVar, 1);
            if (!editor.IsDisposed)
            {
                editor.ShowDialog();
                editor.Dispose();
            }
            TopMost = true;
            TopMost = false;
            loadcount();
        }

        private void grid_joy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grid_joy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grid_joy.RowCount == 0 || e.RowIndex < 0)
                return;
            // Recupero los datos del registro seleccionado
            string selVar = Conversions.ToString(grid_joy.Rows[e.RowIndex].Cells[0].Value);
            var editor = new frm_edita_articulo(selVar, 1);
            if (!editor.IsDisposed)
            {
                editor.ShowDialog();
                editor.Dispose();
            }
            TopMost = true;
            TopMost = false;
            loadcount();
        }

        private void grid_lotes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.KryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.KryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.grid_art = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.grid_lotes = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.grid_joy = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.GRID_LT_JOY = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.KryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel1)).BeginInit();
            this.KryptonPanel1.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_art)).BeginInit();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lotes)).BeginInit();
            this.TabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_joy)).BeginInit();
            this.TabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LT_JOY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel2)).BeginInit();
            this.SuspendLayout();
            this.KryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Black;
            this.KryptonPanel1.Controls.Add(this.Panel1);
            this.KryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KryptonPanel1.Location = new System.Drawing.Point(0, 60);
            this.KryptonPanel1.Name = "KryptonPanel1";
            this.KryptonPanel1.Padding = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.KryptonPanel1.Size = new System.Drawing.Size(867, 330);
            this.KryptonPanel1.TabIndex = 0;
            this.Panel1.BackColor = System.Drawing.Color.White;
            this.Panel1.Controls.Add(this.TabControl1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(20, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(827, 310);
            this.Panel1.TabIndex = 0;
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.TabControl1.ImageList = this.ImageList1;
            this.TabControl1.ItemSize = new System.Drawing.Size(104, 40);
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(827, 310);
            this.TabControl1.TabIndex = 0;
            this.TabPage1.Controls.Add(this.grid_art);
            this.TabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.TabPage1.ImageKey = "1328049149_checkbox_unchecked.png";
            this.TabPage1.Location = new System.Drawing.Point(4, 44);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(819, 262);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Articulos";
            this.TabPage1.UseVisualStyleBackColor = true;
            // grid_art
            this.grid_art.AllowUserToAddRows = false;
            this.grid_art.AllowUserToDeleteRows = false;
            this.grid_art.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_art.Location = new System.Drawing.Point(3, 3);
            this.grid_art.MultiSelect = false;
            this.grid_art.Name = "grid_art";
            this.grid_art.ReadOnly = true;
            this.grid_art.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_art.Size = new System.Drawing.Size(813, 256);
            this.grid_art.TabIndex = 0;
            this.TabPage2.Controls.Add(this.grid_lotes);
            this.TabPage2.ImageKey = "1328049298_3x3_grid_2.png";
            this.TabPage2.Location = new System.Drawing.Point(4, 44);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(761, 185);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Lotes";
            this.TabPage2.UseVisualStyleBackColor = true;
            // grid_lotes
            this.grid_lotes.AllowUserToAddRows = false;
            this.grid_lotes.AllowUserToDeleteRows = false;
            this.grid_lotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_lotes.Location = new System.Drawing.Point(3, 3);
            this.grid_lotes.MultiSelect = false;
            this.grid_lotes.Name = "grid_lotes";
            this.grid_lotes.ReadOnly = true;
            this.grid_lotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_lotes.Size = new System.Drawing.Size(755, 179);
            this.grid_lotes.TabIndex = 1;
            this.TabPage3.Controls.Add(this.grid_joy);
            this.TabPage3.ImageKey = "1328049787_db.png";
            this.TabPage3.Location = new System.Drawing.Point(4, 44);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage3.Size = new System.Drawing.Size(761, 185);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Joyeria";
            this.TabPage3.UseVisualStyleBackColor = true;
            // grid_joy
            this.grid_joy.AllowUserToAddRows = false;
            this.grid_joy.AllowUserToDeleteRows = false;
            this.grid_joy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_joy.Location = new System.Drawing.Point(3, 3);
            this.grid_joy.MultiSelect = false;
            this.grid_joy.Name = "grid_joy";
            this.grid_joy.ReadOnly = true;
            this.grid_joy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_joy.Size = new System.Drawing.Size(755, 179);
            this.grid_joy.TabIndex = 2;
            this.TabPage4.Controls.Add(this.GRID_LT_JOY);
            this.TabPage4.ImageKey = "1328051796_cube.png";
            this.TabPage4.Location = new System.Drawing.Point(4, 44);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage4.Size = new System.Drawing.Size(761, 185);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Lotes Joyeria";
            this.TabPage4.UseVisualStyleBackColor = true;
            // GRID_LT_JOY
            this.GRID_LT_JOY.AllowUserToAddRows = false;
            this.GRID_LT_JOY.AllowUserToDeleteRows = false;
            this.GRID_LT_JOY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_LT_JOY.Location = new System.Drawing.Point(3, 3);
            this.GRID_LT_JOY.MultiSelect = false;
            this.GRID_LT_JOY.Name = "GRID_LT_JOY";
            this.GRID_LT_JOY.ReadOnly = true;
            this.GRID_LT_JOY.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_LT_JOY.Size = new System.Drawing.Size(755, 179);
            this.GRID_LT_JOY.TabIndex = 3;
            // ImageList1
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "1328049149_checkbox_unchecked.png");
            this.ImageList1.Images.SetKeyName(1, "1328049298_3x3_grid_2.png");
            this.ImageList1.Images.SetKeyName(2, "1328049787_db.png");
            this.ImageList1.Images.SetKeyName(3, "1328051796_cube.png");
            this.KryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.KryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.KryptonPanel2.Name = "KryptonPanel2";
            this.KryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlNavigator;
            this.KryptonPanel2.Size = new System.Drawing.Size(867, 60);
            this.KryptonPanel2.TabIndex = 1;
            System.Drawing.SizeF _scaleFactor = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleDimensions = _scaleFactor;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 390);
            this.Controls.Add(this.KryptonPanel1);
            this.Controls.Add(this.KryptonPanel2);
            this.Name = "Form1";
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel1)).EndInit();
            this.KryptonPanel1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_art)).EndInit();
            this.TabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lotes)).EndInit();
            this.TabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_joy)).EndInit();
            this.TabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LT_JOY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
