/*
 * Declares a disposable server that raises an event when a client message arrives.
 */
using System;

namespace DSInterProcessCommunicator
{
	public interface IServer : IDisposable
	{
		event EventHandler<MessageReceivedEventArgs> ClientMessageReceived;
	}
}
