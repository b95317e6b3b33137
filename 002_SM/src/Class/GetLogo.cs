/*
 * Builds in-memory DataTables of image bytes for other code: school logos and signature from the
 * first configuration row, student or trainer photos and barcodes, parent photos, a watermark and
 * grade-star symbols. Each static method opens its own OleDbDataAdapter on the shared
 * DataManager.conn, fills a DataSet and copies values into a freshly built table, so nothing is
 * cached between calls. A column counts as present when its ToString() is non-empty: DBNull gives
 * "" while a byte array gives its type name. Photo and barcode bytes fall back to files under
 * ControlClass.s_getDBPath when the database column is empty. ID lists pass through ToIdList
 * before they are placed in SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
namespace SM.Class
{
    class GetLogo
    {
        DataManager dm = new DataManager();
        /// <summary>
        /// Returns a one-row table whose img column holds the configured logo bytes, or DBNull when
        /// no logo is stored; img1 is never filled here. Reading Rows[0] assumes configuration has
        /// at least one row, otherwise an IndexOutOfRangeException is thrown.
        /// </summary>
        public static DataTable ImageTable()
        {
            DataTable ds = new DataTable();
            ds.TableName = "Images";
            ds.Columns.Add("img", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("img1", System.Type.GetType("System.Byte[]"));

            DataRow dr;

            DataSet ds1 = new DataSet();
            string strSql = "Select logoimg from configuration";
            OleDbDataAdapter da = new OleDbDataAdapter(strSql, DataManager.conn);
            da.Fill(ds1, "Configuration");

            byte[] img = new byte[0];

            // DBNull.ToString() is empty, whereas a stored byte array turns into its type name, so
            // this string only tells whether a logo exists; the bytes come from the cast below.
            string sLogo = ds1.Tables[0].Rows[0].ItemArray[0].ToString();
            if (sLogo != "")
            {
                img = (byte[])ds1.Tables[0].Rows[0].ItemArray[0];
                dr = ds.NewRow();
                dr[0] = img;
                ds.Rows.Add(dr);
            }
            else
            {
                // A row is still added so callers always get exactly one row, with both columns
                // DBNull.
                dr = ds.NewRow();
                ds.Rows.Add(dr);
            }
            return ds;
        }
        /// <summary>
        /// Older form of getLogoPhotos: it takes photo and barcode bytes only from database
        /// columns, with no file fallback and without the two CBSE logo columns.
        /// </summary>
        [Obsolete("No Loger Use")]
        public static DataTable getLogoPhotos1(string sIds, bool IsStaff = false)
        {
            DataTable ds = new DataTable();
            DataRow dr;

            Byte[] img = null;
            Byte[] ImgSignature = null;
            ds.TableName = "Images";
            ds.Columns.Add("img", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("img1", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("studId", System.Type.GetType("System.Int32"));
            ds.Columns.Add("psign", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("Barcode", System.Type.GetType("System.Byte[]"));

            DataSet ds1 = new DataSet();
            string strSql = "Select logoimg,psignimg from configuration";
            OleDbDataAdapter da = new OleDbDataAdapter(strSql, DataManager.conn);
            da.Fill(ds1, "Configuration");
            string sLogo = ds1.Tables[0].Rows[0].ItemArray[0].ToString();
            string sSignature = ds1.Tables[0].Rows[0].ItemArray[1].ToString();
            if (sLogo != "")
            {
                img = (byte[])ds1.Tables[0].Rows[0].ItemArray[0];
            }
            if (sSignature != "") ImgSignature = (byte[])ds1.Tables[0].Rows[0].ItemArray[1];
            DataSet dsPhotos = new DataSet();
            if (!string.IsNullOrEmpty(sIds))
            {
                if (IsStaff)
                    strSql = "SELECT TrainerPic,TrainerId,Barcode,BarcodePath,PhotoPath FROM TrainerDetails WHERE TrainerId IN (" + ToIdList(sIds) + ")";
                else
                    strSql = "SELECT Picture,StudId,Barcode,BarcodePath,PhotoPath FROM StudentReg WHERE StudId IN (" + ToIdList(sIds) + ")";
                da = new OleDbDataAdapter(strSql, DataManager.conn);
                da.Fill(dsPhotos, "Temp");

                foreach (DataRow drTemp in dsPhotos.Tables[0].Rows)
                {
                    string strTemp = drTemp[0].ToString();
                    string strBarTemp = drTemp[2].ToString();
                    dr = ds.NewRow();
                    Byte[] img2 = new byte[0];
                    if (strTemp != "")
                        img2 = (byte[])drTemp[0];
                    Byte[] Barimg2 = new byte[0];
                    if (strBarTemp != "")
                        Barimg2 = (byte[])drTemp[2];
                    dr["img"] = img;
                    dr["img1"] = img2;
                    dr["studid"] = drTemp[1].ToString();
                    dr["psign"] = ImgSignature;
                    dr["barcode"] = Barimg2;
                    ds.Rows.Add(dr);
                }
            }
            else
            {
                dr = ds.NewRow();
                dr["img"] = img;
                dr["psign"] = ImgSignature;
                ds.Rows.Add(dr);
            }
            return ds;
        }

        /// <summary>
        /// Returns one row per matching student, or trainer when IsStaff is true. Each row repeats
        /// the shared logo, signature and two CBSE logos beside that person's photo, ID and
        /// barcode. With no IDs it returns a single row carrying only the shared images.
        /// Configuration must have at least one row.
        /// </summary>
        public static DataTable getLogoPhotos(string sIds, bool IsStaff = false)
        {
            DataTable ds = new DataTable();
            DataRow dr;

            Byte[] img = null;
            Byte[] ImgSignature = null;
            Byte[] img2 = null;
            Byte[] img3 = null;

            ds.TableName = "Images";
            ds.Columns.Add("img", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("img1", System.Type.GetType("System.Byte[]"));
            // studId is Int32, yet the loop assigns the ID as a string; DataRow converts it, and
            // an ID that is not numeric would throw.
            ds.Columns.Add("studId", System.Type.GetType("System.Int32"));
            ds.Columns.Add("psign", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("Barcode", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("imgCBSC", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("CBSELogoN", System.Type.GetType("System.Byte[]"));           

            DataSet ds1 = new DataSet();
            string strSql = "Select logoimg,psignimg,CBSCLogo,CBSELogoN from configuration";
            OleDbDataAdapter da = new OleDbDataAdapter(strSql, DataManager.conn);
            da.Fill(ds1, "Configuration");
            string sLogo = ds1.Tables[0].Rows[0].ItemArray[0].ToString();
            string sSignature = ds1.Tables[0].Rows[0].ItemArray[1].ToString();
            string strCBSC= ds1.Tables[0].Rows[0]["CBSCLogo"].ToString();
            string strCBSEL = ds1.Tables[0].Rows[0]["CBSELogoN"].ToString();
            if (sLogo != "")
            {
                img = (byte[])ds1.Tables[0].Rows[0].ItemArray[0];
            }
            if (sSignature != "") ImgSignature = (byte[])ds1.Tables[0].Rows[0].ItemArray[1];
            // The CBSE logos use the same empty-string test as the logo; either may stay null,
            // which stores DBNull in its column.
            if(!string.IsNullOrEmpty(strCBSC))
            img2 = (byte[])ds1.Tables[0].Rows[0]["CBSCLogo"];
            if (!string.IsNullOrEmpty(strCBSEL))
                img3 = (byte[])ds1.Tables[0].Rows[0]["CBSELogoN"];
            DataSet dsPhotos = new DataSet();
            if (!string.IsNullOrEmpty(sIds))
            {
                // Both queries keep the same column order (0 the picture blob, 1 the ID, 2 the
                // barcode blob) because the loop reads those by index; PhotoPath and BarcodePath
                // are read by name.
                if (IsStaff)
                    strSql = "SELECT TrainerPic,TrainerId,Barcode,BarcodePath,PhotoPath FROM TrainerDetails WHERE TrainerId IN (" + ToIdList(sIds) + ")";
                else
                    strSql = "SELECT Picture,StudId,Barcode,BarcodePath,PhotoPath FROM StudentReg WHERE StudId IN (" + ToIdList(sIds) + ")";
                da = new OleDbDataAdapter(strSql, DataManager.conn);
                da.Fill(dsPhotos, "Temp");

                foreach (DataRow drTemp in dsPhotos.Tables[0].Rows)
                {
                    string strTemp = drTemp[0].ToString();
                    string strBarTemp = drTemp[2].ToString();
                    string sPhotoPath = "";
                    string sBarPhotoPath = "";
                    sPhotoPath = drTemp["PhotoPath"].ToString();
                    sBarPhotoPath = drTemp["BarcodePath"].ToString();
                    dr = ds.NewRow();
                    Byte[] ImgPhoto = new byte[0];
                    // The stored blob wins, and only when it is empty is the file at s_getDBPath +
                    // PhotoPath read. An empty PhotoPath leaves just the directory path, for which
                    // File.Exists is false, so the photo stays a zero-length array.
                    if (strTemp != "")
                        ImgPhoto = (byte[])drTemp[0];
                    else
                    {
                        if (System.IO.File.Exists(ControlClass.s_getDBPath + sPhotoPath))
                        {
                            ImgPhoto = System.IO.File.ReadAllBytes(ControlClass.s_getDBPath + sPhotoPath);
                        }
                    }
                    Byte[] ImgBarCode = new byte[0];
                    if (strBarTemp != "")
                        ImgBarCode = (byte[])drTemp[2];
                    else
                    {
                        if (System.IO.File.Exists(ControlClass.s_getDBPath + sBarPhotoPath))
                        {
                            ImgBarCode = System.IO.File.ReadAllBytes(ControlClass.s_getDBPath + sBarPhotoPath);
                        }
                    }
                    // Some names differ in case from the declared columns (studid, barcode);
                    // DataTable falls back to a case-insensitive match, so they reach studId and
                    // Barcode.
                    dr["img"] = img;
                    dr["img1"] = ImgPhoto;
                    dr["studid"] = drTemp[1].ToString();
                    dr["psign"] = ImgSignature;
                    dr["barcode"] = ImgBarCode;
                    dr["imgCBSC"] = img2;
                    dr["CBSELogoN"] = img3;
                    ds.Rows.Add(dr);
                }
            }
            else
            {
                // The no-ID row leaves img1, studId and Barcode as DBNull.
                dr = ds.NewRow();
                dr["img"] = img;
                dr["psign"] = ImgSignature;
                dr["imgCBSC"] = img2;
                dr["CBSELogoN"] = img3;
                ds.Rows.Add(dr);
            }

            return ds;
        }
        /// <summary>
        /// Returns one row per parent with father and mother photos read only from files under
        /// s_getDBPath. A missing file or empty path gives a zero-length array rather than DBNull.
        /// Rows follow the order the query returns.
        /// </summary>
        public static DataTable getParentPhotos(string sParentIds)
        {
            DataTable ds = new DataTable();
            ds.TableName = "Images";
            ds.Columns.Add("ParentId", System.Type.GetType("System.Int32"));
            ds.Columns.Add("F_Photo", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("M_Photo", System.Type.GetType("System.Byte[]"));
            DataRow dr;
            string strSql = @"SELECT  ParentId,F_PhotoPath,M_PhotoPath FROM ParentDetails WHERE ParentId IN (" + ToIdList(sParentIds) + ")";
            DataSet dsPhotos = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter(strSql, DataManager.conn);
            da.Fill(dsPhotos, "Temp");
            foreach (DataRow drTemp in dsPhotos.Tables[0].Rows)
            {
                string sFPaht = "";
                string sMPhot = "";
                sFPaht = drTemp["F_PhotoPath"].ToString();
                sMPhot = drTemp["M_PhotoPath"].ToString();
                dr = ds.NewRow();
                Byte[] FPhoto = new byte[0];
                if (System.IO.File.Exists(ControlClass.s_getDBPath + sFPaht))
                {
                    FPhoto = System.IO.File.ReadAllBytes(ControlClass.s_getDBPath + sFPaht);
                }
                Byte[] MPhoto = new byte[0];
                if (System.IO.File.Exists(ControlClass.s_getDBPath + sMPhot))
                {
                    MPhoto = System.IO.File.ReadAllBytes(ControlClass.s_getDBPath + sMPhot);
                }
                dr["ParentId"] = drTemp["ParentId"].ToString();
                dr["F_Photo"] = FPhoto;
                dr["M_Photo"] = MPhoto;
                ds.Rows.Add(dr);
            }
            return ds;
        }
        /// <summary>
        /// Returns exactly one row: the configured watermark bytes or DBNull, plus TestString set
        /// to a single space. Assumes configuration holds at least one row.
        /// </summary>
        public static DataTable getWaterMarkImage()
        {
            DataTable ds = new DataTable();
            DataRow dr;
            Byte[] img = null;
            ds.TableName = "WatermarkImg";
            ds.Columns.Add("WatermarkImg", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("TestString", System.Type.GetType("System.String"));
            DataSet ds1 = new DataSet();
            string strSql = "Select WatermarkImg from configuration";
            OleDbDataAdapter da = new OleDbDataAdapter(strSql, DataManager.conn);
            da.Fill(ds1, "Configuration");
            string str = ds1.Tables[0].Rows[0]["WatermarkImg"].ToString();
            if (!string.IsNullOrEmpty(str))
                img = (byte[])ds1.Tables[0].Rows[0]["WatermarkImg"];
            dr = ds.NewRow();
            dr["WatermarkImg"] = img;
            dr["TestString"] = " ";
            ds.Rows.Add(dr);
            return ds;
        }
        /// <summary>
        /// Builds four rows, Star_I, Star_II, Star_III and Star_E, pairing each name with its PNG
        /// bytes from getSymbol. A missing image gives an empty array, so the row count is always
        /// four.
        /// </summary>
        public static DataTable getGradeSymbol()
        {
            DataTable ds = new DataTable();
            ds.TableName = "GradeSymbols";
            ds.Columns.Add("IMG_I", System.Type.GetType("System.Byte[]"));
            ds.Columns.Add("ImageName", System.Type.GetType("System.String"));

            DataRow dataRow = ds.NewRow();
            dataRow["ImageName"] = "Star_I";
            dataRow["IMG_I"] = getSymbol(@"\Star_I");
            ds.Rows.Add(dataRow);

            dataRow = ds.NewRow();
            dataRow["ImageName"] = "Star_II";
            dataRow["IMG_I"] = getSymbol(@"\Star_II");
            ds.Rows.Add(dataRow);

            dataRow = ds.NewRow();
            dataRow["ImageName"] = "Star_III";
            dataRow["IMG_I"] = getSymbol(@"\Star_III");
            ds.Rows.Add(dataRow);

            dataRow = ds.NewRow();
            dataRow["ImageName"] = "Star_E";
            dataRow["IMG_I"] = getSymbol(@"\Star_E");
            ds.Rows.Add(dataRow);
            return ds;
        }

        /// <summary>
        /// Maps a symbol name to a file under ControlClass.getImagesPath; for example @"\Star_II"
        /// becomes @"\GradeSymbols\Star_II.png". Returns an empty array, never null, when the file
        /// is absent.
        /// </summary>
        private static byte[] getSymbol(string symbolpath)
        {
            symbolpath = @"\GradeSymbols" + symbolpath + ".png";
            byte[] img = new byte[0];
            if (System.IO.File.Exists(ControlClass.getImagesPath + symbolpath))
            {
                img = System.IO.File.ReadAllBytes(ControlClass.getImagesPath + symbolpath);
            }
            return img;

        }

        /// <summary>
        /// Rebuilds a comma-separated ID list, keeping only pieces that parse as long after spaces
        /// and single quotes are trimmed. Example: "12, '7',abc" gives "12,7". Null or empty input
        /// is returned unchanged.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return ids;
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                long id;
                if (long.TryParse(part.Trim().Trim('\''), out id))
                    parts.Add(id.ToString());
            }
            return string.Join(",", parts);
        }
    }
}
