// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): the error it raises. Every
// failure carries E_FAIL (0x80004005) as its ErrorCode, as the ACE provider reports a wrong file,
// a missing sheet or a bad statement.
using System.Data.Common;

namespace System.Data.OleDb
{
    [Serializable]
    public sealed class OleDbException : DbException
    {
        internal const int E_FAIL = unchecked((int)0x80004005);

        internal OleDbException(string message)
            : base(message, E_FAIL)
        {
        }

        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
            HResult = E_FAIL;
        }
    }
}
