namespace prendario_ventas {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Diagnostics;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class inicio : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public inicio() {
            this.Load += new EventHandler(this.inicio_Load);
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if ((disposing && (this.components != null))) {
                    this.components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.SuspendLayout();
            //
            //inicio
            //
            this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 266);
            this.Name = "inicio";
            this.Text = "inicio";
            this.ResumeLayout(false);

        }
    }
}
