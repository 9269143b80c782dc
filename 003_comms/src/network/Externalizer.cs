namespace com.torvinex.network
{
	/// <summary>
	/// Turns messages into payload bytes and back.
	/// </summary>
	public abstract class Externalizer
	{
		public abstract byte[] GetBytes<T>(T message);

		public abstract T Parse<T>(byte[] bytes);
	}
}
