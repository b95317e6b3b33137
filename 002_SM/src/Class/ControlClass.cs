/*
 * Keeps application-wide static settings (the images folder, other path slots and version and
 * release flags) and builds a column of image buttons on a panel. Constructing a ControlClass
 * always calls setPaths(true), so the images path and flags take their release values and
 * s_IsUpgrade is reset. ShowButton then reads getImagesPath to load each button's background, so
 * the path must be set before buttons are drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SM.Class
{
    public class ControlClass
    {
        #region Global Declaration
        public static string getImagesPath = "";
        public static string getStudentPhotosPath = "";
        public static string getImportExcelfilePath = "";
        public static string s_getDBPath = "";

        public static int s_Version = 2;
        public static bool s_bRelease = false;
        public static bool s_IsUpgrade = false;
        #endregion

        public ControlClass()
        {
            setPaths(true);
            s_IsUpgrade = false;
        }

        /// <summary>
        /// Returns a new array of btnNum + 1 buttons. Slot 0 is created but never placed, and
        /// btnName[k] labels button k + 1. Buttons stack at x 10 with tops 10, 40, 70 and so on, so
        /// three names give buttons at tops 10, 40 and 70.
        /// </summary>
        public Button[] ShowButton(Panel pnl, int btnNum, Button[] btnArray, object[] btnName)
        {
            int top = 0;
            btnArray = AddControls("btn", btnNum, btnArray);
            int i = 1;
            int j = 0;
            while (i < (btnNum + 1))
            {
                if (j == 0)
                {
                    top = 10;
                }
                else
                {
                    top = top + 30;
                }
                btnArray[i].Tag = i;
                btnArray[i].Text = btnName[j].ToString();
                btnArray[i].Location = new Point(10, top);
                btnArray[i].Size = new Size(140, 29);
                btnArray[i].FlatStyle = FlatStyle.Flat;
                btnArray[i].FlatAppearance.BorderSize = 0;
                string imagepath = "";
                string btnLabel = btnArray[i].Text.Replace("/", "");
                // The panel tag only picks the text colour: 1 gives black, anything else white.
                // Both branches load the same image, e.g. the text "Fee/Pay" loads getImagesPath +
                // "FeePayN.png".
                if (Convert.ToInt16(pnl.Tag) == 1)
                {
                    btnArray[i].ForeColor = Color.Black;
                    imagepath = getImagesPath + btnArray[i].Text.Replace("/", "") + "N.png";
                }
                else
                {
                    imagepath = getImagesPath + btnArray[i].Text.Replace("/", "") + "N.png";
                    btnArray[i].ForeColor = Color.White;
                }
                // Image.FromFile throws when the file is missing, which ends the loop with the
                // earlier buttons already on the panel.
                btnArray[i].BackgroundImage = Image.FromFile(imagepath);
                btnArray[i].BackgroundImageLayout = ImageLayout.Stretch;
                pnl.Controls.Add(btnArray[i]);
                btnArray[i].TextAlign = ContentAlignment.MiddleRight;
                i = i + 1;
                j = j + 1;

            }
            return btnArray;
        }

        public void setButtonImages(string btName)
        {

        }

        //this method is used to very important. while we release this application 

        //we need to change the vales.
        public void setPaths(bool bIsRelease)
        {
            if (!bIsRelease)
            {
                // Debug layout: the images folder sits beside bin, so "...\bin\Debug" becomes
                // "...\Images\".
                getImagesPath = Application.StartupPath.Replace(@"\bin\Debug", @"\Images\");
                s_Version = 2;
                s_bRelease = false;
            }
            else if (bIsRelease)
            {
                // Release layout: Images under the start folder, with a trailing separator so file
                // names can be appended directly.
                getImagesPath = System.IO.Path.Combine(Application.StartupPath, "Images") + System.IO.Path.DirectorySeparatorChar;
                s_Version = 1;
                s_bRelease = true;
            }
        }
        private Button[] AddControls(string anyControl, int cNumber, Button[] btnArray)
        {
            if (anyControl == "btn")
            {
                btnArray = new Button[cNumber + 1];
                for (int i = 0; i < (cNumber + 1); i++)
                {
                    btnArray[i] = new Button();
                }
            }
            return btnArray;
        }
    }
}
