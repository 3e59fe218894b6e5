using System.Drawing;

namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// Images of the library. Updating.png is a blank placeholder for the missing art.
    /// </summary>
    internal class PrmSetupControlResource
    {
        internal static Image Updating
        {
            get { return Image.FromStream(typeof(PrmSetupControlResource).Assembly.GetManifestResourceStream("Welbetor.Prm.Internal.Tool.Updating.png")); }
        }
    }
}
