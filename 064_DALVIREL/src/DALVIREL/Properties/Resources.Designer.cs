namespace DALVIREL.Properties {
    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具來產生。
    // 若要加入或移除成員，請編輯 .ResX 檔，然後
    // 重新執行 ResGen 以產生新的 Designer.cs 檔。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        #pragma warning disable CS0436
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DALVIREL.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        #pragma warning restore CS0436 

        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay01_1 {
            get {
                object obj = ResourceManager.GetObject("lay01_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay02_1 {
            get {
                object obj = ResourceManager.GetObject("lay02_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay02_2 {
            get {
                object obj = ResourceManager.GetObject("lay02_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay03_1 {
            get {
                object obj = ResourceManager.GetObject("lay03_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay03_2 {
            get {
                object obj = ResourceManager.GetObject("lay03_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay03_3 {
            get {
                object obj = ResourceManager.GetObject("lay03_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay03_4 {
            get {
                object obj = ResourceManager.GetObject("lay03_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay03_5 {
            get {
                object obj = ResourceManager.GetObject("lay03_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay03_6 {
            get {
                object obj = ResourceManager.GetObject("lay03_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay04_1 {
            get {
                object obj = ResourceManager.GetObject("lay04_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay04_2 {
            get {
                object obj = ResourceManager.GetObject("lay04_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay05_1 {
            get {
                object obj = ResourceManager.GetObject("lay05_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay05_2 {
            get {
                object obj = ResourceManager.GetObject("lay05_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay05_3 {
            get {
                object obj = ResourceManager.GetObject("lay05_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay06_1 {
            get {
                object obj = ResourceManager.GetObject("lay06_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay09_1 {
            get {
                object obj = ResourceManager.GetObject("lay09_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay16_1 {
            get {
                object obj = ResourceManager.GetObject("lay16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 System.Drawing.Bitmap 的 Bitmap 類型的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap lay25_1 {
            get {
                object obj = ResourceManager.GetObject("lay25_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
