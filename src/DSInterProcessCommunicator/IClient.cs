/*
 * Declares a disposable client that sends object messages to a server.
 */
using System;

namespace DSInterProcessCommunicator
{
	public interface IClient : IDisposable
	{
		void SendMessageToServer(object message);
	}
}
