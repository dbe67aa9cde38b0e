using System;

using cyteTra.Common;

namespace cyteTra.MiddleTier
{
    public class COTimeSync : EntityBase, ICOTimeSync
    {
        public event EventHandler ClientTimeUpdated;

        public DateTime ServerTime;

        public COTimeSync()
            : base()
        {
        }

        /// <summary>
        /// Reads the database server's current time into ServerTime, raises ClientTimeUpdated and returns true.
        /// </summary>
        public bool SynchronizeWithServer()
        {
            ServerTime = (DateTime)GetEntities(null).Tables[0].Rows[0][0];
            ClientTimeUpdated?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
