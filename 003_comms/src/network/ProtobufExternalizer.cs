using System.IO;
using ProtoBuf.Meta;

namespace com.torvinex.network
{
	/// <summary>
	/// Protobuf payloads through the given TypeModel (PersistenceSerializer for the game and admin
	/// services, UserServicePersistenceSerializer for the user service).
	/// </summary>
	public class ProtobufExternalizer : Externalizer
	{
		private readonly TypeModel model;

		public ProtobufExternalizer(TypeModel model)
		{
			this.model = model;
		}

		public override byte[] GetBytes<T>(T message)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				model.Serialize(stream, message);
				return stream.ToArray();
			}
		}

		public override T Parse<T>(byte[] bytes)
		{
			using (MemoryStream stream = new MemoryStream(bytes))
			{
				return (T)model.Deserialize(stream, null, typeof(T));
			}
		}
	}
}
