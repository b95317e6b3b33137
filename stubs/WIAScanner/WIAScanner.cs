// Stand-in for the WIA scanner helper (WIAScanner) the scanner screen calls; not the project's own
// code. There is no scanner here: the "scanner" is a folder whose pictures are the scanned pages.
// The folder is SM_SCANNER_DIR when that variable is set, else "Scanner" beside SM.exe; the tester
// puts .png/.jpg/.bmp pages there. Without the folder no device is found.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SM
{
    public static class WIAScanner
    {
        public static string ScannerFolder
        {
            get
            {
                string sDir = Environment.GetEnvironmentVariable("SM_SCANNER_DIR");
                return string.IsNullOrEmpty(sDir) ? Path.Combine(Application.StartupPath, "Scanner") : sDir;
            }
        }

        /// <summary>The scanners found: one, the folder, when it exists.</summary>
        public static List<string> GetDevices()
        {
            List<string> devices = new List<string>();
            if (Directory.Exists(ScannerFolder))
                devices.Add(ScannerFolder);
            return devices;
        }

        /// <summary>The pages of the device (a folder), in file name order, read into memory.</summary>
        public static List<Image> Scan(string scannerId)
        {
            List<Image> images = new List<Image>();
            if (!Directory.Exists(scannerId))
                return images;
            string[] exts = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };
            foreach (string sFile in Directory.GetFiles(scannerId).Where(f => exts.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f))
            {
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(sFile)))
                using (Image img = Image.FromStream(ms))
                    images.Add(new Bitmap(img));
            }
            return images;
        }
    }
}
