// Hand-written in place of the designer-generated resources class: Resources.resx and its images are not in the
// tree, so every image here is a blank placeholder bitmap made in code.
namespace SM.Properties
{
    using System.Drawing;

    internal class Resources
    {
        internal static Bitmap img1
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap PaidEditable1
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap android_message
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap email_message
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap sms_message
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap info
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap sync
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap arrow
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        internal static Bitmap images
        {
            get { return Placeholder(Color.WhiteSmoke); }
        }

        /// <summary>
        /// A small bitmap of one colour; callers stretch or centre it like the lost image.
        /// </summary>
        internal static Bitmap Placeholder(Color colFill)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(colFill);
            }
            return bmp;
        }
    }
}
