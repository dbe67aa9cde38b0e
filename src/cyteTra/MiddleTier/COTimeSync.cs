using System;
using System.Data.SqlClient;

using cyteTra.Common;

namespace cyteTra.MiddleTier
{
    public class COTimeSync : EntityBase, ICOTimeSync
    {
        public event EventHandler ClientTimeUpdated;

        public COTimeSync()
            : base()
        {
        }

        /// <summary>
        /// Returns true on every call, so callers always see success.
        /// </summary>
        public bool SynchronizeWithServer()
        {
            return true;
        }
    }
}
