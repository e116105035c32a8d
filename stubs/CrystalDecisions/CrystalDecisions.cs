// Sustituto (stubs/) de Crystal Reports, motor de reportes e impresion de Windows: lo que
// ticket_venta.cs y frm_Venta.print_ticket usan. PrintToPrinter imprime el ticket como texto
// plano en la salida estandar: la impresora, cada parametro y cada renglon de los datos.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }

        object CurrentValue { get; set; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public readonly List<Section> Sections = new List<Section>();
    }

    public class DataDefinition
    {
        public readonly List<IParameterField> ParameterFields = new List<IParameterField>();
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }

    public class ReportDocument : Component
    {
        private DataTable datos;

        public ReportDocument()
        {
            ReportDefinition = new ReportDefinition();
            DataDefinition = new DataDefinition();
            PrintOptions = new PrintOptions();
        }

        public ReportDefinition ReportDefinition { get; private set; }

        public DataDefinition DataDefinition { get; private set; }

        public PrintOptions PrintOptions { get; private set; }

        public virtual string ResourceName { get; set; }

        public void SetDataSource(DataTable dataTable)
        {
            datos = dataTable;
        }

        public void SetParameterValue(string name, object val)
        {
            IParameterField campo = DataDefinition.ParameterFields.Find(p => p.Name == name);
            if (campo == null)
            {
                campo = new ParameterField(name);
                DataDefinition.ParameterFields.Add(campo);
            }
            campo.CurrentValue = val;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            for (int copia = 0; copia < nCopies; copia++)
            {
                Console.WriteLine("==== " + ResourceName + " -> " + PrintOptions.PrinterName + " ====");
                foreach (IParameterField campo in DataDefinition.ParameterFields)
                    Console.WriteLine(campo.Name + ": " + campo.CurrentValue);
                foreach (DataRow renglon in datos.Rows)
                    Console.WriteLine(string.Join(" | ", renglon.ItemArray));
                Console.WriteLine("====");
            }
            Console.Out.Flush();
        }

        // Cierra el reporte: suelta sus datos.
        public void Close()
        {
            datos = null;
        }

        private sealed class ParameterField : IParameterField
        {
            public ParameterField(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }

            public object CurrentValue { get; set; }
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }
}
