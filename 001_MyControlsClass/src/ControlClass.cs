/*
 * Builds a vertical column of buttons on a panel: ShowButton gets a new array from AddControls,
 * then labels, tags and positions each button and adds it to the panel.
 */
using System.Windows.Forms;

namespace MyControls.Class
{
    public class ControlClass
    {
        public Button[] ShowButton(Panel pnl,int btnNum, Button[] btnArray,object[] btnName)
        {
            
            int w = 8;
            int h = 8;
            int wb = 0;

             // The passed-in array is replaced by a new one of btnNum+1 buttons, so index 0 is
             // created but never placed.
             btnArray =AddControls("btn",btnNum,btnArray);
             for (int i = 1,j=0; i < 1 + btnNum;j++, i++)
             {
                 // The first button sits at y=10 and each later one is 32 pixels lower (24+h),
                 // giving 10, 42, 74 for three buttons.
                 if((j==0))
                     wb=10;                
                 else
                     wb += 24 + h;

                 btnArray[i].Tag = i;
                 btnArray[i].Width = 72;
                 btnArray[i].Height = 24;
                 // btnName needs at least btnNum entries and is read from index 0, while buttons
                 // start at index 1.
                 btnArray[i].Text = btnName[j].ToString();
                 btnArray[i].Location = new System.Drawing.Point(11, wb);
                 btnArray[i].Size = new System.Drawing.Size(128, 26);

                 pnl.Controls.Add(btnArray[i]);

             }
            return btnArray;
            
        }
        Button[] AddControls(string anyControl, int cNumber,Button[] btnArray)
        {
            // Only "btn" builds anything; any other string returns btnArray unchanged.
            switch (anyControl)
            {
                case "btn":
                    btnArray = new Button[cNumber+1];
                    for (int i = 0; i < cNumber+1; i++)
                    {
                        btnArray[i] = new Button();
                    }

                    break;
            }
           
            
            return btnArray;
            
        }
       
    }
}
