/*
 * Gives typed access to the assembly's embedded resources through one ResourceManager, created on
 * first use. Culture stays null until it is set, and with null the lookup uses the current UI
 * culture.
 */
namespace DeleteTool.Properties
{
    /// <summary>
    /// 厳密に型指定されたリソースクラス（Properties/Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DeleteTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// メイン画面のタイトル画像
        /// </summary>
        internal static System.Drawing.Bitmap タイトル1
        {
            get
            {
                object obj = ResourceManager.GetObject("タイトル1", resourceCulture);
                // GetObject returns null for an entry name that is absent, so the cast then yields
                // null. An entry that is not a Bitmap makes the cast throw.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
