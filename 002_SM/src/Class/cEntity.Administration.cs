using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SM.Class
{
    public partial class cEntity
    {
        /// <summary>
        /// Lets the user pick a picture of at most iMaxSize bytes and shows it in pb; gives back
        /// its size ("120 KB") and its name without extension. Used on a cEntity by the settings
        /// (watermark) and admission (documents) screens.
        /// </summary>
        public void AddImage(Control ctrlOwner, PictureBox pb, int iMaxSize, ref string sFileSize, ref string sFileName, bool bKeepLocation = false)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            dlg.Title = "Select Image";
            if (dlg.ShowDialog(ctrlOwner == null ? null : ctrlOwner.FindForm()) != DialogResult.OK) return;

            FileInfo fi = new FileInfo(dlg.FileName);
            if (fi.Length > iMaxSize)
            {
                getSettings.Message_Warning("Image size should not be more than " + (iMaxSize / 1024) + " KB.", "School Magica");
                return;
            }
            if (!new clsGetData().IsValidImage(dlg.FileName)) return;
            //read through memory so the file is not kept locked
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(dlg.FileName)))
            {
                pb.Image = new Bitmap(Image.FromStream(ms));
            }
            if (bKeepLocation) pb.ImageLocation = dlg.FileName;
            sFileSize = Math.Ceiling(fi.Length / 1024.0) + " KB";
            sFileName = Path.GetFileNameWithoutExtension(dlg.FileName);
        }
    }
}
