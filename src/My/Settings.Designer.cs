namespace prendario_ventas.My
{
    using System.Diagnostics;
    using System;
    using System.Configuration;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using System.Threading;
    using Microsoft.VisualBasic;

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static object addedHandlerLockObject = new object();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            if (global::prendario_ventas.My.MyProject.Application.SaveMySettingsOnExit)
            {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {

                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            global::prendario_ventas.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
        private static MySettings defaultInstance = (MySettings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings());
    }

    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::prendario_ventas.My.MySettings Settings
        {
            get
            {
                return global::prendario_ventas.My.MySettings.Default;
            }
        }
    }
}
