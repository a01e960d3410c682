namespace winZhuiciMain_Taobao.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找 Resources.resx 中的图片
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("winZhuiciMain_Taobao.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Settings
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Settings"); }
        }

        internal static global::System.Drawing.Bitmap Notes
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Notes"); }
        }

        internal static global::System.Drawing.Bitmap Albums
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Albums"); }
        }

        internal static global::System.Drawing.Bitmap Browser
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Browser"); }
        }
    }
}
