/*
 * Defines the protobuf-net contract for a bomb-run effect: flight speed and minimum range, ammo
 * counts and refill timing, intro and outro durations, and a list of effect ids. Every scalar is
 * optional with a DefaultValue equal to its field initializer. protobuf-net therefore omits any
 * field still at that value, and a reader built from this class gets it back from the initializer.
 * Only introSeconds and outroSeconds start non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BombRunnerEffectTO")]
    public partial class BombRunnerEffectTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		private float _flightSpeed = default(float);
		private float _minRange = default(float);
		/// <summary>
		/// The ammo counts use TwosComplement, the plain varint form, so small non-negative counts
		/// take one byte and a negative one takes ten.
		/// </summary>
		private int _startingAmmo = default(int);
		private int _maxAmmo = default(int);
		private float _refillSeconds = default(float);
		/// <summary>
		/// An explicit false, the same as default(bool), which the attribute also uses, so a false
		/// flag is never written.
		/// </summary>
		private bool _useTitanRoostRefill = (bool)false;
		/// <summary>
		/// Starts at 1.75, matching the attribute's (float)1.75. With introSeconds at exactly 1.75
		/// nothing is written, and on read the field keeps 1.75. Any reader must use the same 1.75
		/// default, because the value never appears in the bytes.
		/// </summary>
		private float _introSeconds = (float)1.75;
		/// <summary>
		/// The same rule applies with 0.5: a value of exactly 0.5 is skipped when written, while
		/// 0.6 is written as a 4-byte float.
		/// </summary>
		private float _outroSeconds = (float)0.5;
		/// <summary>
		/// Holds effect ids, not effects; BombRunnerEffect resolves each one through the root
		/// config.
		/// </summary>
		private readonly List<string> _activeEffects = new List<string>();
		
		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flightSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float flightSpeed
        {
            get { return _flightSpeed; }
            set { _flightSpeed = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float minRange
        {
            get { return _minRange; }
            set { _minRange = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startingAmmo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startingAmmo
        {
            get { return _startingAmmo; }
            set { _startingAmmo = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxAmmo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxAmmo
        {
            get { return _maxAmmo; }
            set { _maxAmmo = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refillSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float refillSeconds
        {
            get { return _refillSeconds; }
            set { _refillSeconds = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"useTitanRoostRefill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool useTitanRoostRefill
        {
            get { return _useTitanRoostRefill; }
            set { _useTitanRoostRefill = value; }
        }

		[global::System.ComponentModel.DefaultValue((float)1.75)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"introSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float introSeconds
        {
            get { return _introSeconds; }
            set { _introSeconds = value; }
        }

		[global::System.ComponentModel.DefaultValue((float)0.5)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"outroSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float outroSeconds
        {
            get { return _outroSeconds; }
            set { _outroSeconds = value; }
        }

		[global::ProtoBuf.ProtoMember(10, Name=@"activeEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> activeEffects
		{
			get { return _activeEffects; }
		}

		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
