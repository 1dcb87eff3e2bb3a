namespace CsPlatform.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 强类型资源类，读取Properties/Resources.resx中的按钮图标
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("CsPlatform.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap @set { get { return (Bitmap)ResourceManager.GetObject("set"); } }
        internal static Bitmap store_fill { get { return (Bitmap)ResourceManager.GetObject("store_fill"); } }
        internal static Bitmap connections { get { return (Bitmap)ResourceManager.GetObject("connections"); } }
        internal static Bitmap New_user_zone_fill { get { return (Bitmap)ResourceManager.GetObject("New_user_zone_fill"); } }
        internal static Bitmap atm_fill { get { return (Bitmap)ResourceManager.GetObject("atm_fill"); } }
    }
}
