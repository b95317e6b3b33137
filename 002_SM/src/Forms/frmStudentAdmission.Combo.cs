using System;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmStudentAdmission
    {
        /// <summary>
        /// Sets cbo.SelectedValue. Mono finds the value only when its type is the list's own (an
        /// int finds neither "1" nor a long 1, where .NET's DataView converts it), so the item is
        /// then looked up by the text of its value.
        /// </summary>
        private static void SelectValue(ComboBox cbo, object oValue)
        {
            if (!string.IsNullOrEmpty(cbo.ValueMember))
            {
                for (int i = 0; i < cbo.Items.Count; i++)
                {
                    DataRowView drv = cbo.Items[i] as DataRowView;
                    if (drv != null && Convert.ToString(drv[cbo.ValueMember]) == Convert.ToString(oValue))
                    {
                        // an item already chosen is left as it is, as .NET does
                        if (cbo.SelectedIndex != i)
                            cbo.SelectedIndex = i;
                        return;
                    }
                }
            }
            cbo.SelectedValue = oValue;
        }
    }
}
