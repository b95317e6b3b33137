// Hand-written in place of the designer-generated resources class of the login screen: its images are not in the
// tree, so each one is a blank placeholder bitmap made in code (SM.Properties.Resources.Placeholder).
namespace BRITEVEX.Properties
{
    using System.Drawing;

    internal class Resources
    {
        internal static Bitmap white_BG5
        {
            get { return SM.Properties.Resources.Placeholder(Color.White); }
        }

        internal static Bitmap Login_Bg
        {
            get { return SM.Properties.Resources.Placeholder(Color.LightSteelBlue); }
        }
    }
}
