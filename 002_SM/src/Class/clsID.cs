/*
 * Computes the next free integer key for a table column as its current maximum plus one, e.g. a
 * highest SmsID of 41 gives 42. When the table is empty, MAX gives NULL and the result is 1. It
 * calls DataManager.GetConnection first, then reads the single result row through the shared
 * command from DataManager.
 */
using System;
using System.Data.OleDb;

namespace SM.Class
{
     class clsID
     {
         OleDbCommand cmd;
         OleDbConnection conn = new OleDbConnection();
         DataManager dm = new DataManager();

         public clsID()
         {
         }

         public int MaxID(string TableName,string FieldName)
         {
             DataManager.GetConnection();
             cmd = DataManager.getCommand();
             int id = 0;
             String sql = "select Max (" + FieldName + ") from [" + TableName + "]";
             cmd.CommandText = sql;
             OleDbDataReader dr = cmd.ExecuteReader();
             dr.Read();
             if (dr[0].ToString() != "")
             {
                 id = Convert.ToInt32(dr[0].ToString());
                 id = id + 1;
             }
             else
             {
                 id = 1;
             }
             dr.Close();
             return id;
         }
     }
}
