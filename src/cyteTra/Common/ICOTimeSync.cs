/*
 * Declares a server synchronization call reporting success, plus an update event.
 */
using System;

namespace cyteTra.Common
{
	public interface ICOTimeSync
	{
		event EventHandler ClientTimeUpdated;

		bool SynchronizeWithServer();
	}
}
