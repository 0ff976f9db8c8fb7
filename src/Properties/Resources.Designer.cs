namespace DisplayConfigure.Properties {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DisplayConfigure.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap file_write {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("file_write", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap file_read {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("file_read", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap item_move_down {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("item_move_down", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap item_move_up {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("item_move_up", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _1 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_1", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_2", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _3 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_3", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _2_D1 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_2_D1", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _2_D2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_2_D2", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _2_D3 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_2_D3", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _2_D4 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_2_D4", resourceCulture);
            }
        }

        internal static byte[] USBFWLoader {
            get {
                return (byte[])ResourceManager.GetObject("USBFWLoader", resourceCulture);
            }
        }
    }
}
