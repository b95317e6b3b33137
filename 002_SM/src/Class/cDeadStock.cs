/*
 * Keeps two tables in an OLE DB database up to date: rooms and item stock. Each section has
 * properties to fill first, a duplicate check, a method that inserts, updates or deletes according
 * to an operation code, and a reader that returns a DataTable. All SQL is built by joining
 * strings, with text values escaped through SqlText. Every statement is kept in the shared field
 * sSQL. Outcomes are reported to the user through getSettings messages as well as by the bool
 * return value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SM.Class
{
    public class cDeadStock : cEntity
    {
        private clsGetData GetData = new clsGetData();
        private clsID maxID = new clsID();
        string sSQL = "";

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null stays null and joins into the SQL as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Room Management
        private int _roomid;
        private string _floor;
        private string _roomno;
        private string _description;
        public int RoomId { get { return _roomid; } set { _roomid = value; } }
        public string Floor { get { return _floor; } set { _floor = value; } }
        public string RoomNo { get { return _roomno; } set { _roomno = value; } }
        public string Description { get { return _description; } set { _description = value; } }

        public bool IsAlreadyExists_RoomNo()
        {
            // A room is a duplicate only when another row has the same RoomNo on the same Floor,
            // so a number may repeat on other floors. Excluding the current RoomId lets an update
            // keep its own values.
            sSQL = "SELECT RoomId FROM DS_RoomManagement WHERE RoomNo='" + SqlText(RoomNo) + "' AND Floor='" + SqlText(Floor) + "' AND RoomId<>" + RoomId;
            if (GetData.getInfo(sSQL, "Temp").Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// iOType 1 inserts under a new RoomId from maxID, 2 updates the row with the current
        /// RoomId and stamps DOLU, and 3 deletes that row.
        /// </summary>
        public bool RoomDetails_IUD(int iOType)
        {
            GetData = new clsGetData();
            bool retu = false;
            string svd = "Saved";
            string svg = "Saving";
            // The new id is set on the object before the transaction opens, so RoomId keeps it
            // even if the insert later fails.
            if (iOType == 1) RoomId = maxID.MaxID("DS_RoomManagement", "RoomId");
            if (iOType == 2) { svd = "Updated"; svg = "Updating"; }
            if (iOType == 3) { svd = "Deleted"; svg = "Deleting"; }

            DataSet ds = new DataSet();

            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            // The transaction belongs to the shared DataManager connection, so cmd must be bound
            // to it before the statement runs.
            OleDbTransaction transaction = DataManager.conn.BeginTransaction();

            //Assign transaction object for a pending local transaction
            cmd.Transaction = transaction;
            try
            {
                if (iOType == 1) sSQL = "INSERT INTO DS_RoomManagement(RoomId,Floor,RoomNo,Description,UserId) VALUES(" + RoomId + ",'" + SqlText(Floor) + "','" + SqlText(RoomNo) + "','" + SqlText(Description) + "'," + getSettings.currentuserID + ")";
                else if (iOType == 2) sSQL = "UPDATE DS_RoomManagement SET Floor='" + SqlText(Floor) + "', RoomNo='" + SqlText(RoomNo) + "', Description='" + SqlText(Description) + "', UserId=" + getSettings.currentuserID+ ",DOLU=#" + DOLU + "# WHERE RoomId=" + RoomId;
                else if (iOType == 3) sSQL = "DELETE FROM DS_RoomManagement WHERE RoomId=" + (RoomId);
               
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // The commit comes before the success message, so the message appears only once
                // the change is stored.
                transaction.Commit();
                transaction.Dispose();

                getSettings.Message_Success_Info("Room Details " + svd + " Successfully.", "School Magica");
                retu = true;
            }
            catch (Exception Ex)
            {
                // Rolling back undoes the statement. The error is shown, handed to cwException,
                // and false is returned.
                transaction.Rollback();
                transaction.Dispose();
                getSettings.Message_Error("Error In " + svg + " Room Details.", "School Magica");
                cwException(Ex);
                retu = false;
            }
            finally
            {
                transaction.Dispose();
            }

            return retu;
        }

        public DataTable getRoomDetails(int iRoomId = 0)
        {
            string whr = "";
            if (iRoomId > 0)            
                whr = " AND RoomId=" + iRoomId;
                        
            // WHERE 1=1 lets the optional RoomId filter be appended with AND. SrNo is an empty
            // placeholder column. Numeric room numbers are left-padded to five digits, so 7
            // becomes 00007 and sorts before 12 (00012). Empty or null numbers sort as an empty
            // string, and Floor breaks ties.
            sSQL = @"SELECT '' AS SrNo,RoomId,Floor,RoomNo,Description FROM DS_RoomManagement WHERE 1=1 " + whr + @" 
                      ORDER BY IIf(ISNULL(RoomNo) OR RoomNo='','',iif(Val([RoomNo]) > 0, Right('00000' & [RoomNo], 5), [RoomNo])),Floor";
            return GetData.getInfo(sSQL, "DS_RoomManagement").Tables[0];
        }
        #endregion

        #region Item Stock
        private int _itemid;
        private string _itemstock;
        private float _totalqty;
        private double _totalvalue;        
        public int ItemId { get { return _itemid; } set { _itemid = value; } }
        public string ItemStock { get { return _itemstock; } set { _itemstock = value; } }
        public float TotalQty { get { return _totalqty; } set { _totalqty = value; } }
        public double TotalValue { get { return _totalvalue; } set { _totalvalue = value; } }

        public bool IsAlreadyExists_ItemStock()
        {
            // Item names must be unique across the whole table, not counting the row with the
            // current ItemId.
            sSQL = "SELECT ItemId FROM DS_ItemStock WHERE ItemStock='" + SqlText(ItemStock) + "' AND ItemId<>" + ItemId;
            if (GetData.getInfo(sSQL, "Temp").Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Follows the same steps as RoomDetails_IUD on DS_ItemStock, with ItemId taken from maxID
        /// for inserts.
        /// </summary>
        public bool ItemStockDetails_IUD(int iOType)
        {
            GetData = new clsGetData();
            bool retu = false;
            string svd = "Saved";
            string svg = "Saving";
            if (iOType == 1) ItemId = maxID.MaxID("DS_ItemStock", "ItemId");
            if (iOType == 2) { svd = "Updated"; svg = "Updating"; }
            if (iOType == 3) { svd = "Deleted"; svg = "Deleting"; }

            DataSet ds = new DataSet();

            DataManager.GetConnection();
            OleDbCommand cmd = DataManager.getCommand();
            OleDbTransaction transaction = DataManager.conn.BeginTransaction();

            //Assign transaction object for a pending local transaction
            cmd.Transaction = transaction;
            try
            {
                // TotalQty and TotalValue go into the SQL unquoted as numbers. Description is the
                // same property the room section uses, so it holds whatever was last set for
                // either.
                if (iOType == 1) sSQL = "INSERT INTO DS_ItemStock(ItemId,ItemStock,TotalQty,TotalValue,Description,UserId) VALUES(" + ItemId + ",'" + SqlText(ItemStock) + "'," +TotalQty + "," + TotalValue +",'" + SqlText(Description) + "'," + getSettings.currentuserID + ")";
                else if (iOType == 2) sSQL = "UPDATE DS_ItemStock SET ItemStock='" + SqlText(ItemStock) + "', TotalQty=" + TotalQty + ", TotalValue=" + TotalValue+ ", Description='" + SqlText(Description) + "', UserId=" + getSettings.currentuserID + ",DOLU=#" + DOLU + "# WHERE ItemId="+ItemId;
                else if (iOType == 3) sSQL = "DELETE FROM DS_ItemStock WHERE ItemId=" + (ItemId);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                transaction.Commit();
                transaction.Dispose();

                getSettings.Message_Success_Info("Item Stock Details " + svd + " Successfully.", "School Magica");
                retu = true;
            }
            catch (Exception Ex)
            {
                transaction.Rollback();
                transaction.Dispose();
                getSettings.Message_Error("Error In " + svg + " Item Stock Details.", "School Magica");
                cwException(Ex);
                retu = false;
            }
            finally
            {
                transaction.Dispose();
            }

            return retu;
        }

        public DataTable getItemStockDetails(int iItemId = 0)
        {
            string whr = "";
            if (iItemId > 0)
                whr = " AND ItemId=" + iItemId;

            // Items are listed alphabetically by name. An iItemId of 0 or less adds no filter and
            // returns every row.
            sSQL = @"SELECT '' AS SrNo,ItemId,ItemStock,TotalQty,TotalValue,Description FROM DS_ItemStock WHERE 1=1 " + whr + @" 
                      ORDER BY ItemStock";
            return GetData.getInfo(sSQL, "DS_ItemStock").Tables[0];
        }
        #endregion
    }
}
