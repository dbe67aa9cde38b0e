/*
 * Marks user and open-document rows deleted via DataRow.Delete; a row added since the last
 * AcceptChanges is detached at once, any other stays pending until changes are accepted.
 */
using System.Data;

namespace cyteTra.MiddleTier
{
    public class COActiveUsers : EntityBase
    {
        #region Properties

        #endregion

        #region Public Methods
        public void DisconnectUser(DataRow UserRow)
        {
            UserRow.Delete();
        }

        public void CloseDocument(DataRow DocumentRow)
        {
            DocumentRow.Delete();
        }
        #endregion
        #region Constructor
        public COActiveUsers()
        {
        }
        #endregion
    }
}
