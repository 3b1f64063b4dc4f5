/*
 * Supplies the image selector's localized UI strings from an embedded resource set that is chosen
 * by a language code. The static constructor sets the language to "En". The Lang setter builds a
 * ResourceManager over the resource set named with that suffix in this class's own assembly. Each
 * string property looks up its key at read time, so changing Lang affects only later reads. Lang
 * has no getter, so callers cannot read back the current code.
 */
using System.Resources;

namespace Pribemex.PowerBuilder.WinFormTools.ImageSelector
{
    internal class ImageSelectorLang
    {
        /// <summary>
        /// Kept only to build the resource base name in the Lang setter.
        /// </summary>
        private static string _lang;
        private static ResourceManager resourceMan;

        static ImageSelectorLang()
        {
            // This must run before any string property is read, because the manager stays null
            // until Lang is first assigned.
            Lang = "En";
        }

        public static string Lang
        {
            set
            {
                _lang = value;
                // Each assignment replaces the manager. The base name is not checked here, so a
                // code with no matching resource set fails only on the first GetString call.
                resourceMan = new ResourceManager($"Pribemex.PowerBuilder.WinFormTools.ImageSelector.Lang.ImageSelectorLang_{_lang}", typeof(ImageSelectorLang).Assembly);
            }
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                return resourceMan;
            }
        }

        /// <summary>
        /// Like every getter below, this returns null when the current resource set lacks the key.
        /// </summary>
        public static string Title
        {
            get
            {
                return ResourceManager.GetString("Title");
            }
        }

        public static string LocalRadio
        {
            get
            {
                return ResourceManager.GetString("LocalRadio");
            }
        }

        public static string ResourcesRadio
        {
            get
            {
                return ResourceManager.GetString("ResourcesRadio");
            }
        }

        public static string SizeCombo
        {
            get
            {
                return ResourceManager.GetString("SizeCombo");
            }
        }

        public static string SearchTextBox
        {
            get
            {
                return ResourceManager.GetString("SearchTextBox");
            }
        }

        public static string ThumbnailColumn
        {
            get
            {
                return ResourceManager.GetString("ThumbnailColumn");
            }
        }

        public static string ImageNameColumn
        {
            get
            {
                return ResourceManager.GetString("ImageNameColumn");
            }
        }

        public static string PreviewLabel
        {
            get
            {
                return ResourceManager.GetString("PreviewLabel");
            }
        }

        public static string OKButton
        {
            get
            {
                return ResourceManager.GetString("OKButton");
            }
        }

        public static string CancelButton
        {
            get
            {
                return ResourceManager.GetString("CancelButton");
            }
        }

        public static string LocalMessage
        {
            get
            {
                return ResourceManager.GetString("LocalMessage");
            }
        }

        public static string ResoureMessage
        {
            get
            {
                return ResourceManager.GetString("ResoureMessage");
            }
        }

        public static string HelpButton
        {
            get
            {
                return ResourceManager.GetString("HelpButton");
            }
        }
    }
}
