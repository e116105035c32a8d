namespace prendario_ventas.My.Resources
{
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Reflection;
    using System.Resources;
    using System.Globalization;
    using System.ComponentModel;
    using System.Drawing;
    using Microsoft.VisualBasic;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("prendario_ventas.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap _1328143553_on_off
        {
            get
            {
                object obj = ResourceManager.GetObject("1328143553_on-off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328143593_playback_rec
        {
            get
            {
                object obj = ResourceManager.GetObject("1328143593_playback_rec", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328143775_picture
        {
            get
            {
                object obj = ResourceManager.GetObject("1328143775_picture", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328143873_save
        {
            get
            {
                object obj = ResourceManager.GetObject("1328143873_save", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328143905_save
        {
            get
            {
                object obj = ResourceManager.GetObject("1328143905_save", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328144245_round_and_up
        {
            get
            {
                object obj = ResourceManager.GetObject("1328144245_round_and_up", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328208853_zoom
        {
            get
            {
                object obj = ResourceManager.GetObject("1328208853_zoom", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328295731_users
        {
            get
            {
                object obj = ResourceManager.GetObject("1328295731_users", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328295919_doc_new
        {
            get
            {
                object obj = ResourceManager.GetObject("1328295919_doc_new", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _1328296019_cur_dollar
        {
            get
            {
                object obj = ResourceManager.GetObject("1328296019_cur_dollar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap accept_1_
        {
            get
            {
                object obj = ResourceManager.GetObject("accept(1)", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add
        {
            get
            {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add_16
        {
            get
            {
                object obj = ResourceManager.GetObject("add_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add_32
        {
            get
            {
                object obj = ResourceManager.GetObject("add_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap credit
        {
            get
            {
                object obj = ResourceManager.GetObject("credit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap delete32
        {
            get
            {
                object obj = ResourceManager.GetObject("delete32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
