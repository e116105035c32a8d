namespace prendario_ventas {
    using System;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    
    
    /// <summary>
    ///Represents the strongly typed report class.
    ///</summary>
    public class ticket_venta : ReportClass {
        
        public ticket_venta() {
        }

        public override string ResourceName {
            get {
                return "ticket_venta.rpt";
            }
            set {
                // do nothing
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }

        public override string FullResourceName {
            get {
                return "prendario_ventas.ticket_venta.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_cliente {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_empresa {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_codigo {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_fecha {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_hora {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
    }

    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedticket_venta : Component, ICachedReport {
        
        public Cachedticket_venta() {
        }
        
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual ReportDocument CreateReport() {
            ReportDocument document = new ticket_venta();
            document.Site = Site;
            return document;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
