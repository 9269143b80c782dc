/*
 * Wraps a SleepEffectTO message, which has no fields of its own, together with the GameConfig
 * root; the wrapper only stores the two.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class SleepEffect 
	{    
		private GameConfig root;
		public SleepEffectTO sleepEffectTO;

		// constructor
		public SleepEffect(GameConfig root, SleepEffectTO sleepEffectTO) {
			this.root = root;
			// A null message leaves sleepEffectTO null until Populate is called with one.
			if (sleepEffectTO != null) Populate(sleepEffectTO) ;
		}

		public static SleepEffect CreateStub(GameConfig root, SleepEffectTO sleepEffectTO)
		{
			return new SleepEffect(root, sleepEffectTO);
		}

		public void Populate(SleepEffectTO sleepEffectTO)
		{
			 this.sleepEffectTO = sleepEffectTO;

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SleepEffectTO")]
	public class SleepEffectTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net keeps fields it does not recognise here, so they survive a read followed by
		/// a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		public SleepEffectTO() {}

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
