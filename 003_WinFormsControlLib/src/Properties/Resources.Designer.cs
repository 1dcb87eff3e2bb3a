namespace WinFormsControlLib.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 强类型资源类，读取Properties/Resources.resx中的图片
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("WinFormsControlLib.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap copy { get { return (Bitmap)ResourceManager.GetObject("copy"); } }
        internal static Bitmap delete { get { return (Bitmap)ResourceManager.GetObject("delete"); } }
        internal static Bitmap left_arrow { get { return (Bitmap)ResourceManager.GetObject("left_arrow"); } }
        internal static Bitmap refresh { get { return (Bitmap)ResourceManager.GetObject("refresh"); } }
        internal static Bitmap right_arrow { get { return (Bitmap)ResourceManager.GetObject("right_arrow"); } }
        internal static Bitmap gantan { get { return (Bitmap)ResourceManager.GetObject("gantan"); } }
        internal static Bitmap xuan { get { return (Bitmap)ResourceManager.GetObject("xuan"); } }
        internal static Bitmap x { get { return (Bitmap)ResourceManager.GetObject("x"); } }
    }
}
