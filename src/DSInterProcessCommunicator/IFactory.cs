/*
 * Creates clients that target a server endpoint, and servers listening under an endpoint name.
 */
namespace DSInterProcessCommunicator
{
	public interface IFactory
	{
		IClient CreateClient(string serverEndPoint);

		IServer CreateServer(string endPointName);
	}
}
