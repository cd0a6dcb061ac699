namespace AIEraserTool.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("AIEraserTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Checkerboard_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Checkerboard_16x16"); }
        }
    }
}
