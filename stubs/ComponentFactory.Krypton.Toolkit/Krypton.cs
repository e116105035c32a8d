// Sustituto (stubs/) de ComponentFactory.Krypton.Toolkit: los controles Krypton que src/ usa,
// hechos sobre los controles reales de WinForms, sin las paletas de Krypton.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteModeManager { Office2010Black }

    public enum PaletteBackStyle { ControlAlternate, HeaderSecondary, InputControlNavigator }

    public enum DataGridViewStyle { Mixed }

    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel()
        {
            BackColor = Color.FromArgb(64, 64, 64);
        }

        public PaletteBackStyle PanelBackStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ButtonValues Values { get; private set; }

        public class ButtonValues
        {
            private readonly Button boton;

            public ButtonValues(Button boton)
            {
                this.boton = boton;
            }

            public Image Image
            {
                get { return boton.Image; }
                set { boton.Image = value; }
            }

            public string Text
            {
                get { return boton.Text; }
                set { boton.Text = value; }
            }
        }
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            GridStyles = new DataGridViewStyles();
        }

        public DataGridViewStyles GridStyles { get; private set; }

        // El DataGridView de Mono no crea las columnas que el origen enlazado gana despues
        // (dt.Merge en frm_Venta); se vuelve a enlazar, como hace el de .NET.
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            IListSource fuente = DataSource as IListSource;
            IBindingList lista = (fuente != null ? fuente.GetList() : DataSource) as IBindingList;
            if (lista != null)
            {
                lista.ListChanged -= Lista_ListChanged;
                lista.ListChanged += Lista_ListChanged;
            }
        }

        private void Lista_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded)
            {
                object origen = DataSource;
                DataSource = null;
                DataSource = origen;
            }
        }

        public class DataGridViewStyles
        {
            public DataGridViewStyle Style { get; set; }

            public PaletteBackStyle StyleBackground { get; set; }
        }
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }
}
