// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): the schema rowset that
// OleDbConnection.GetOleDbSchemaTable serves (the list of tables).
namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
