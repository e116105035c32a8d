// Sustituto (stubs/) de Microsoft.VisualBasic.ApplicationServices y Devices: el arranque de
// aplicacion Windows Forms de VB (formulario principal, cierre con el ultimo formulario,
// evento Shutdown) y My.Computer.FileSystem.CombinePath.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public delegate void ShutdownEventHandler(object sender, EventArgs e);

    public enum ShutdownMode { AfterMainFormCloses = 0, AfterAllFormsClose = 1 }

    public class WindowsFormsApplicationBase
    {
        public event ShutdownEventHandler Shutdown;

        public bool SaveMySettingsOnExit { get; set; }

        public ShutdownMode ShutdownStyle { get; set; }

        protected Form MainForm { get; set; }

        protected virtual void OnCreateMainForm()
        {
        }

        public void Run(string[] commandLine)
        {
            OnCreateMainForm();
            Application.Run(new Contexto(this, MainForm));
            if (Shutdown != null)
                Shutdown(this, EventArgs.Empty);
        }

        // Al cerrarse el formulario principal sigue con otro abierto, si el estilo lo pide.
        private sealed class Contexto : ApplicationContext
        {
            private readonly WindowsFormsApplicationBase aplicacion;

            public Contexto(WindowsFormsApplicationBase aplicacion, Form principal) : base(principal)
            {
                this.aplicacion = aplicacion;
            }

            protected override void OnMainFormClosed(object sender, EventArgs e)
            {
                if (aplicacion.ShutdownStyle == ShutdownMode.AfterAllFormsClose)
                {
                    foreach (Form forma in Application.OpenForms)
                    {
                        if (forma != sender && !forma.IsDisposed)
                        {
                            MainForm = forma;
                            return;
                        }
                    }
                }
                base.OnMainFormClosed(sender, e);
            }
        }
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        private readonly MyServices.FileSystemProxy fileSystem = new MyServices.FileSystemProxy();

        public MyServices.FileSystemProxy FileSystem
        {
            get { return fileSystem; }
        }
    }
}

namespace Microsoft.VisualBasic.MyServices
{
    public class FileSystemProxy
    {
        public string CombinePath(string baseDirectory, string relativePath)
        {
            return Path.Combine(baseDirectory, relativePath);
        }
    }
}
