using System;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// The I-card settings of frmSetting: the front and back card images, the principal's
    /// signature, the watermark and the font, kept in Configuration.
    /// </summary>
    public partial class DataSync
    {
        #region I-card fields
        public byte[] Front_Img = null;
        public byte[] Back_Img = null;
        public byte[] PSign_Img = null;
        public byte[] Watermark_Img = null;
        public string FontFamilyName = "";
        #endregion

        /// <summary>
        /// Writes the five I-card fields (null clears an image); returns the rows changed.
        /// </summary>
        public int funICardSettingImage()
        {
            int iResult = 0;
            try
            {
                DataManager.GetConnection();
                using (OleDbCommand cmd = new OleDbCommand("UPDATE Configuration SET icardfrontimg=?,ICardimg=?,psignimg=?,WatermarkImg=?,FontFamilyName=?", DataManager.conn))
                {
                    cmd.Parameters.AddWithValue("@icardfrontimg", (object)Front_Img ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@ICardimg", (object)Back_Img ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@psignimg", (object)PSign_Img ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@WatermarkImg", (object)Watermark_Img ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@FontFamilyName", FontFamilyName);
                    iResult = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                cwException(ex);
            }
            return iResult;
        }
    }
}
