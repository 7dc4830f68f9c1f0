/*
 * Exposes two bitmaps from the assembly's embedded resources, looked up by name through one shared
 * ResourceManager each time a property is read.
 */
using System.Drawing;
using System.Resources;

namespace BelneDor.Properties
{
    /// <summary>
    /// The images in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resources, or GetObject throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager("BelneDor.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap BackgroundItem
        {
            get { return (Bitmap)resourceManager.GetObject("BackgroundItem"); }
        }

        internal static Bitmap BackgroundSelect
        {
            get { return (Bitmap)resourceManager.GetObject("BackgroundSelect"); }
        }
    }
}
