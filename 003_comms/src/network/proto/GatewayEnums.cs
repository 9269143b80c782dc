using ProtoBuf;

namespace com.torvinex.network.proto
{
	/// <summary>
	/// The gateway's status for one call, numbered like the HTTP status codes. OK is the only one
	/// under which the payload is the service's answer.
	/// </summary>
	[ProtoContract(Name = @"GatewayStatus")]
	public enum GatewayStatus
	{
		[ProtoEnum(Name = @"OK", Value = 200)]
		OK = 200,
		/// <summary>
		/// The header named a service the gateway does not run.
		/// </summary>
		[ProtoEnum(Name = @"SERVICE_NOT_FOUND", Value = 404)]
		SERVICE_NOT_FOUND = 404,
		/// <summary>
		/// The game changed under a running operation; the client reloads.
		/// </summary>
		[ProtoEnum(Name = @"GAME_OPERATION_NEEDS_UPGRADE", Value = 409)]
		GAME_OPERATION_NEEDS_UPGRADE = 409,
		/// <summary>
		/// This client version is too old; the header's newversion says where to get the new one.
		/// </summary>
		[ProtoEnum(Name = @"UPGRADE", Value = 426)]
		UPGRADE = 426,
		/// <summary>
		/// The player's service slot is taken, by a login on another device.
		/// </summary>
		[ProtoEnum(Name = @"SERVICE_POOL_EXHAUSTED", Value = 503)]
		SERVICE_POOL_EXHAUSTED = 503,
		[ProtoEnum(Name = @"MAINTENANCE", Value = 530)]
		MAINTENANCE = 530
	}

	/// <summary>
	/// The platform a message header names: user-service calls go as WOLF, game-service batches as
	/// the device's platform.
	/// </summary>
	[ProtoContract(Name = @"Platform")]
	public enum Platform
	{
		[ProtoEnum(Name = @"WOLF", Value = 1)]
		WOLF = 1,
		[ProtoEnum(Name = @"Android", Value = 2)]
		Android = 2
	}
}
