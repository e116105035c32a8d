namespace prendario_ventas.My
{
    using System;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.Devices;

    // El codigo My que el proyecto de VB generaba: My.Computer, My.Application y el arranque.
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal static class MyProject
    {
        private static readonly Computer computer = new Computer();

        private static readonly MyApplication application = new MyApplication();

        internal static Computer Computer
        {
            get
            {
                return computer;
            }
        }

        internal static MyApplication Application
        {
            get
            {
                return application;
            }
        }
    }

    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication()
        {
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterAllFormsClose;
        }

        protected override void OnCreateMainForm()
        {
            this.MainForm = new global::prendario_ventas.inicio();
        }

        [STAThread]
        internal static void Main(string[] Args)
        {
            MyProject.Application.Run(Args);
        }
    }
}
