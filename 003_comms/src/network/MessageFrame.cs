using System;
using System.IO;
using ProtoBuf.Meta;

namespace com.torvinex.network
{
	/// <summary>
	/// The wire form of one message, the same both ways: a 4-byte big-endian length of the rest,
	/// a 4-byte big-endian length of the header, the protobuf header (ClientServerMessageHeader
	/// from the client, ServerClientMessageHeader from the server), then the payload.
	/// </summary>
	public static class MessageFrame
	{
		private static readonly Externalizer headers = new ProtobufExternalizer(RuntimeTypeModel.Default);

		public static byte[] Encode<THeader>(THeader header, byte[] payload)
		{
			byte[] head = headers.GetBytes(header);
			if (payload == null)
			{
				payload = new byte[0];
			}
			byte[] frame = new byte[8 + head.Length + payload.Length];
			PutInt(frame, 0, 4 + head.Length + payload.Length);
			PutInt(frame, 4, head.Length);
			Buffer.BlockCopy(head, 0, frame, 8, head.Length);
			Buffer.BlockCopy(payload, 0, frame, 8 + head.Length, payload.Length);
			return frame;
		}

		/// <summary>
		/// Reads the next frame. False when the stream ended before it began; a stream that ends
		/// inside a frame, or a frame whose lengths do not fit, throws IOException.
		/// </summary>
		public static bool TryRead<THeader>(Stream stream, out THeader header, out byte[] payload)
		{
			header = default(THeader);
			payload = null;
			byte[] prefix = new byte[4];
			if (!ReadFully(stream, prefix, true))
			{
				return false;
			}
			int length = GetInt(prefix, 0);
			if (length < 4)
			{
				throw new IOException("Bad frame length " + length);
			}
			byte[] body = new byte[length];
			ReadFully(stream, body, false);
			int headLength = GetInt(body, 0);
			if (headLength < 0 || headLength > length - 4)
			{
				throw new IOException("Bad frame header length " + headLength);
			}
			byte[] head = new byte[headLength];
			Buffer.BlockCopy(body, 4, head, 0, headLength);
			payload = new byte[length - 4 - headLength];
			Buffer.BlockCopy(body, 4 + headLength, payload, 0, payload.Length);
			header = headers.Parse<THeader>(head);
			return true;
		}

		private static bool ReadFully(Stream stream, byte[] buffer, bool endAllowed)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n <= 0)
				{
					if (read == 0 && endAllowed)
					{
						return false;
					}
					throw new IOException("Connection closed inside a frame");
				}
				read += n;
			}
			return true;
		}

		private static void PutInt(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}

		private static int GetInt(byte[] buffer, int offset)
		{
			return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
		}
	}
}
