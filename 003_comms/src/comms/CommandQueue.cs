/*
 * Holds pending WolfServiceCommands in send order for WolfNetwork. Enqueue appends commands and
 * CreateBatch reads a run from the front. Confirmed removes commands one at a time as server
 * responses name their request ids. A batch holds only commands that share the first command's
 * isRPC flag. HandleDisconnect drops just the RPC commands, after notifying each one.
 */
namespace comms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using com.torvinex.wolf.commands;

    using UnityEngine;

    /// <summary>
    /// Simple queue which cannot have position changed
    /// </summary>
    public class CommandQueue
    {

		private int nextToEnqueue = 0;

        /// <summary>
        /// The actual queue
        /// </summary>
        private readonly List<WolfServiceCommand> queue = new List<WolfServiceCommand>();

        internal int Count
        {
            get
            {
                return this.queue.Count;
            }
        }
        
        public void Clear()
        {
            this.queue.Clear();
        }
        
        public void ReloadPersisted()
        {
        }

        internal void Enqueue(WolfServiceCommand command)
        {
			
			nextToEnqueue++;

            this.queue.Add(command);
            
            // Only audit commands have their request built here, at enqueue time.
            if( command.isAudit )
            {
            	command.BuildReq();
            }
        }

        internal WolfServiceCommand Confirmed(int id)
        {
            if (this.queue.Count == 0)
            {
                Logger.ErrorCh("commQ", "Confirm " + id +", but there's nothing to confirm");
                return null;
            }            
			// Commands are matched by Req.id, so each queued command needs its Req in place before
			// confirmations arrive. When ids repeat, the first match wins.
			var i = this.queue.FindIndex(c => c.Req.id == id);

            WolfServiceCommand command = null;
			if( i != -1 )
			{
				// A confirmation normally matches the head of the queue. A later match is logged
				// but still removed, and the commands ahead of it stay queued.
				if( i > 0 )
				{
                	Logger.ErrorCh("commQ", "Confirm " + id +", but index=" + i);
				}
				command = this.queue[i];
				this.queue.RemoveAt(i);
			}
			else
			{
                Logger.ErrorCh("commQ", "Confirm " + id +", but couldn't find it");
			}
            return command;
        }

        internal bool ContainsRPC()
        {
            return this.queue.Any(c => c.isRPC);
        }

        /// <summary>
        /// Nothing is removed here; commands stay until Confirmed. For example, isRPC flags [false,
        /// false, true] with maxBatchSize 10 yield the first two requests only. A max of 0 or less
        /// yields an empty list.
        /// </summary>
        internal List<WolfServiceReq> CreateBatch(int maxBatchSize)
        {
			int n = Math.Min(maxBatchSize, this.queue.Count);
			
            var res = new List<WolfServiceReq>();
            
            if (n > 0)
            {
	            WolfServiceCommand firstCommand = this.queue[0];
	            for (int i = 0; i < n; i++)
	            {
	            	var command = this.queue[i];
	            	
	            	if (firstCommand.isRPC != command.isRPC)
	            	{
	            		break;
	            	}

            		res.Add(this.queue[i].Req);
	            }
            }

            return res;
        }

        
        internal void HandleDisconnect()
        {
            // The loop walks backwards so that RemoveAt does not shift the indexes still to be
            // visited. Non-RPC commands stay queued for the next connection.
            for (int i = this.queue.Count - 1; i >= 0 ; i--)
            {
				WolfServiceCommand c = this.queue[i];
				if( c.isRPC )
				{
					c.HandleOffline();
					this.queue.RemoveAt(i);
				}
            }
        }

        internal string GetForLog()
        {
            // Produces one line per queued command, in queue order, for diagnostic log fields.
            return string.Join("\n", this.queue.ConvertAll(q => q.ToString()).ToArray());
        }
    }
}
