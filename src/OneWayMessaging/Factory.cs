/*
 * Sends objects one way over NetTcp WCF: the client binary-serializes each object into a stream
 * and submits it on a channel, and the server host deserializes it and raises an event with the
 * result. The server opens in its constructor, so messages arriving before any handler attaches
 * are dropped.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using DSInterProcessCommunicator;

namespace OneWayMessaging
{
	public class Factory : IFactory
	{
		public IClient CreateClient(string serverEndPoint)
		{
			return new Client(serverEndPoint);
		}

		public IServer CreateServer(string endPointName)
		{
			return new Server(endPointName);
		}
	}

	internal class Client : ChannelFactory<IMessageService>, IClient
	{
		readonly IMessageService channel;

		public Client(string serverEndPoint)
			: base(new NetTcpBinding(), serverEndPoint)
		{
			channel = CreateChannel();
		}

		public void SendMessageToServer(object message)
		{
			var stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, message);
			// Rewinds so the service reads the stream from its start.
			stream.Position = 0;
			channel.SubmitMessage(stream);
		}
	}

	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	internal class Server : ServiceHost, IServer, IMessageService
	{
		public event EventHandler<MessageReceivedEventArgs> ClientMessageReceived;

		public Server(string endPointName)
		{
			// Registers this instance as the singleton service object for its endpoint.
			InitializeDescription(this, new UriSchemeKeyedCollection());
			AddServiceEndpoint(typeof(IMessageService), new NetTcpBinding(), endPointName);
			Open();
		}

		public void SubmitMessage(MemoryStream message)
		{
			ClientMessageReceived?.Invoke(this, new MessageReceivedEventArgs { Message = new BinaryFormatter().Deserialize(message) });
		}
	}
}
