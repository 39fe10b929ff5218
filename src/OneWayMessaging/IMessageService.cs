/*
 * WCF contract for submitting messages as memory streams, with no reply sent back.
 */
using System.IO;
using System.ServiceModel;

namespace OneWayMessaging
{
	[ServiceContract(SessionMode = SessionMode.Allowed)]
	internal interface IMessageService
	{
		[OperationContract(IsOneWay = true)]
		void SubmitMessage(MemoryStream message);
	}
}
