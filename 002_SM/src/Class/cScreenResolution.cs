/*
 * Scales a form laid out for a 1024x768 screen to the primary screen's size. ResizeForm scales the
 * layout by separate width and height ratios, then enlarges fonts by the height ratio alone, using
 * ResizeControlStore to walk nested containers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SM.Class
{
    internal class cScreenResolution
    {
        private float f_HeightRatio = 0;
        private float f_WidthRatio = 0;

        public void ResizeForm(Form ObjForm)
        {
            int iHeight = Screen.PrimaryScreen.Bounds.Height;
            int iWidth = Screen.PrimaryScreen.Bounds.Width;

            // A 1920x1080 screen gives a width ratio of 1.875 and a height ratio of 1.40625, so a
            // 10-point font becomes about 14.06 points.
            f_HeightRatio = Convert.ToSingle(iHeight / 768.0);
            f_WidthRatio = Convert.ToSingle(iWidth / 1024.0);

            // Turning off automatic scaling keeps the framework's own scaling from adding to this
            // manual one; calling ResizeForm twice scales the form twice.
            ObjForm.AutoScaleMode = AutoScaleMode.None;
            ObjForm.Scale(new SizeF(f_WidthRatio, f_HeightRatio));

            foreach (Control Ctl in ObjForm.Controls)
            {
                if (Ctl.HasChildren == true)
                {
                    ResizeControlStore(Ctl);
                }
                else
                {
                    Ctl.Font = new Font(Ctl.Font.FontFamily, Ctl.Font.Size * f_HeightRatio, Ctl.Font.Style, Ctl.Font.Unit, 0);
                }
            }

            ObjForm.Font = new System.Drawing.Font(ObjForm.Font.FontFamily, ObjForm.Font.Size * f_HeightRatio, ObjForm.Font.Style, ObjForm.Font.Unit, 0);

        }

        /// <summary>
        /// Sets the fonts of leaf controls first and then the container's own font, recursing
        /// through nested containers.
        /// </summary>
        private void ResizeControlStore(Control objCtl)
        {
            if (objCtl.HasChildren == true)
            {
                foreach (Control cCntrl in objCtl.Controls)
                {
                    if (cCntrl.HasChildren == true)
                    {
                        ResizeControlStore(cCntrl);
                    }
                    else
                    {
                        cCntrl.Font = new System.Drawing.Font(cCntrl.Font.FontFamily, cCntrl.Font.Size * f_HeightRatio, cCntrl.Font.Style, cCntrl.Font.Unit, 0);
                    }
                }
                objCtl.Font = new Font(objCtl.Font.FontFamily, objCtl.Font.Size * f_HeightRatio, objCtl.Font.Style, objCtl.Font.Unit, 0);
            }
            else
            {
                objCtl.Font = new Font(objCtl.Font.FontFamily, objCtl.Font.Size * f_HeightRatio, objCtl.Font.Style, objCtl.Font.Unit, 0);
            }
        }
    }
}
