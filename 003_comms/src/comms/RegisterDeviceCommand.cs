/*
 * Queues registration of a device token with the server, and Execute pairs the token captured at
 * enqueue time with the fixed device type from AppConfig.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
	class RegisterDeviceCommand : WolfServiceCommand
	{
		private string deviceToken;
		
		public static void CreateAndEnqueue(string deviceToken)
		{
			var command = new RegisterDeviceCommand();
			command.deviceToken = deviceToken;
			Session.Instance.Network.Enqueue(command);
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			req.registerDevice = new ReqRegisterDevice();
			req.registerDevice.deviceToken = deviceToken;
			req.registerDevice.deviceType = AppConfig.DEVICE_TYPE;
		}
	}
}
