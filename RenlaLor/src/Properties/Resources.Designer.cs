namespace RenlaLor.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RenlaLor.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap _40189501_green_check_mark_isolated_on_a_white_background
        {
            get
            {
                object obj = ResourceManager.GetObject("_40189501_green_check_mark_isolated_on_a_white_background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string AllPOFilesInvalid
        {
            get
            {
                return ResourceManager.GetString("AllPOFilesInvalid", resourceCulture);
            }
        }

        internal static string CartHasProducts
        {
            get
            {
                return ResourceManager.GetString("CartHasProducts", resourceCulture);
            }
        }

        internal static string CartToPO
        {
            get
            {
                return ResourceManager.GetString("CartToPO", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap norvanex_ecom_large
        {
            get
            {
                object obj = ResourceManager.GetObject("norvanex-ecom-large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DaysKeepFilesNotInRange
        {
            get
            {
                return ResourceManager.GetString("DaysKeepFilesNotInRange", resourceCulture);
            }
        }

        internal static string DaysKeepFilesRequired
        {
            get
            {
                return ResourceManager.GetString("DaysKeepFilesRequired", resourceCulture);
            }
        }

        internal static string EmailNotValid
        {
            get
            {
                return ResourceManager.GetString("EmailNotValid", resourceCulture);
            }
        }

        internal static string FailPOToOrder
        {
            get
            {
                return ResourceManager.GetString("FailPOToOrder", resourceCulture);
            }
        }

        internal static string FolderNotExist
        {
            get
            {
                return ResourceManager.GetString("FolderNotExist", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap hide
        {
            get
            {
                object obj = ResourceManager.GetObject("hide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap image_2023_01_05T07_21_37_330Z
        {
            get
            {
                object obj = ResourceManager.GetObject("image_2023_01_05T07_21_37_330Z", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo
        {
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon logo_NORVANEX_150x150
        {
            get
            {
                object obj = ResourceManager.GetObject("logo_NORVANEX_150x150", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon logo_NORVANEX_300x300
        {
            get
            {
                object obj = ResourceManager.GetObject("logo_NORVANEX_300x300", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon logo1
        {
            get
            {
                object obj = ResourceManager.GetObject("logo1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static string MustLogin
        {
            get
            {
                return ResourceManager.GetString("MustLogin", resourceCulture);
            }
        }

        internal static string PasswordRequired
        {
            get
            {
                return ResourceManager.GetString("PasswordRequired", resourceCulture);
            }
        }

        internal static string POAFolderNotExist
        {
            get
            {
                return ResourceManager.GetString("POAFolderNotExist", resourceCulture);
            }
        }

        internal static string POFolderNotExist
        {
            get
            {
                return ResourceManager.GetString("POFolderNotExist", resourceCulture);
            }
        }

        internal static string PriceCheckWarningNotInRange
        {
            get
            {
                return ResourceManager.GetString("PriceCheckWarningNotInRange", resourceCulture);
            }
        }

        internal static string PriceCheckWarningNotValid
        {
            get
            {
                return ResourceManager.GetString("PriceCheckWarningNotValid", resourceCulture);
            }
        }

        internal static string PriceCheckWarningRequired
        {
            get
            {
                return ResourceManager.GetString("PriceCheckWarningRequired", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap red_cross_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("red_cross_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string SaveSettingFailed
        {
            get
            {
                return ResourceManager.GetString("SaveSettingFailed", resourceCulture);
            }
        }

        internal static string SaveSettingSuccessfully
        {
            get
            {
                return ResourceManager.GetString("SaveSettingSuccessfully", resourceCulture);
            }
        }

        internal static string UnaccessableFolder
        {
            get
            {
                return ResourceManager.GetString("UnaccessableFolder", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap unhide
        {
            get
            {
                object obj = ResourceManager.GetObject("unhide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string UsernameRequired
        {
            get
            {
                return ResourceManager.GetString("UsernameRequired", resourceCulture);
            }
        }
    }
}
