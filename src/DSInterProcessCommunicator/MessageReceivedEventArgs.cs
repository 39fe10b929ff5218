/*
 * Carries a deserialized object from a server event to its subscribers.
 */
using System;

namespace DSInterProcessCommunicator
{
	public class MessageReceivedEventArgs : EventArgs
	{
		public object Message { get; set; }
	}
}
