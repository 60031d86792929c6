namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning.Impl.Properties
{
    /// <summary>
    /// 厳密に型指定されたリソース クラス（Resources.resx の画像）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// リソースマネージャ
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// このクラスで使用するリソースマネージャ
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (null == resourceMan)
                {
                    resourceMan = new System.Resources.ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 追加ボタンの画像（右向き）
        /// </summary>
        internal static System.Drawing.Bitmap Right
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Right"); }
        }

        /// <summary>
        /// 削除ボタンの画像（左向き）
        /// </summary>
        internal static System.Drawing.Bitmap Left
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Left"); }
        }
    }
}
