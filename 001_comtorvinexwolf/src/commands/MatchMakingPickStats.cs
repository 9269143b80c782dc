/*
 * Protobuf message holding a flat set of matchmaking numbers: a queue name, miss and discard
 * counts, a streak, a ghost flag, attacker and defender power, score and rating figures, and two
 * float difficulty values. Every member is optional, and the constructor sets each one to the same
 * value as its DefaultValue. A message whose values are all defaults therefore writes no fields,
 * and a reader rebuilds the same object. Integers are written as varints, the two floats as fixed
 * four-byte values, and the bool as a one-byte varint.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="MatchMakingPickStats")]
	public class MatchMakingPickStats : IExtensible
	{
        /// <summary>
        /// The fields are declared in a different order from their tag numbers. Only the tags
        /// decide how the message is read, so fields can be reordered here freely, but their tag
        /// numbers must not change.
        /// </summary>
        private IExtension extensionObject;
        private string _queue;
        private int _misses;
        private int _discards;
        private int _attackerOffensivePower;
        private int _attackerOffensiveScore;
        private int _attackerDefensivePower;
        private int _attackerOffensiveRating;
        private float _difficulty;
        private int _power;
        private int _defenderDefensivePower;
        private int _defenderDefensiveRating;
        private int _streak;
        private bool _ghost;
        private int _defenderDefensiveScore;
        private int _attackerDefensiveRating;
        private int _attackerDefensiveScore;
        private int _attackerOffensiveEffPower;
        private int _defenderDefensiveEffPower;
        private float _desiredDifficulty;
        /// <summary>
        /// Each assignment must match the DefaultValue on its property. For example, if _streak
        /// started at 1 while DefaultValue stayed 0, a sender with streak 0 would omit tag 12, and
        /// the reader would show 1.
        /// </summary>
        public MatchMakingPickStats()
        {
            // "" is the queue's default, so an unnamed queue sends no tag 1.
            this._queue = "";
            this._misses = 0;
            this._discards = 0;
            this._attackerOffensivePower = 0;
            this._attackerOffensiveScore = 0;
            this._attackerDefensivePower = 0;
            this._attackerOffensiveRating = 0;
            // Float start values are 0f, matching the DefaultValue((float)0f) on difficulty and
            // desiredDifficulty.
            this._difficulty = 0f;
            this._power = 0;
            this._defenderDefensivePower = 0;
            this._defenderDefensiveRating = 0;
            this._streak = 0;
            // false is the ghost default, so only a true value puts tag 13 on the wire.
            this._ghost = false;
            this._defenderDefensiveScore = 0;
            this._attackerDefensiveRating = 0;
            this._attackerDefensiveScore = 0;
            this._attackerOffensiveEffPower = 0;
            this._defenderDefensiveEffPower = 0;
            this._desiredDifficulty = 0f;
        }
		[ProtoMember(1, IsRequired=false, Name="queue", DataFormat=DataFormat.Default), DefaultValue("")]
		public string queue
		{
			get
			{
				return this._queue;
			}
			set
			{
				this._queue = value;
			}
		}
		/// <summary>
		/// Counts such as misses are plain ints. Under TwosComplement a negative count would take
		/// ten bytes, while small positive counts take one.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="misses", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int misses
		{
			get
			{
				return this._misses;
			}
			set
			{
				this._misses = value;
			}
		}
        [ProtoMember(3, IsRequired = false, Name = "discards", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int discards
		{
			get
			{
				return this._discards;
			}
			set
			{
				this._discards = value;
			}
		}
		[ProtoMember(4, IsRequired=false, Name="attackerOffensivePower", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int attackerOffensivePower
		{
			get
			{
				return this._attackerOffensivePower;
			}
			set
			{
				this._attackerOffensivePower = value;
			}
		}
		[ProtoMember(5, IsRequired=false, Name="attackerOffensiveScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int attackerOffensiveScore
		{
			get
			{
				return this._attackerOffensiveScore;
			}
			set
			{
				this._attackerOffensiveScore = value;
			}
		}
		[ProtoMember(6, IsRequired=false, Name="attackerDefensivePower", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int attackerDefensivePower
		{
			get
			{
				return this._attackerDefensivePower;
			}
			set
			{
				this._attackerDefensivePower = value;
			}
		}
		[ProtoMember(7, IsRequired=false, Name="attackerOffensiveRating", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int attackerOffensiveRating
		{
			get
			{
				return this._attackerOffensiveRating;
			}
			set
			{
				this._attackerOffensiveRating = value;
			}
		}
        /// <summary>
        /// FixedSize stores the float as four bytes. A difficulty of exactly 0 is omitted, and any
        /// other value, even a tiny one, is sent.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "difficulty", DataFormat = DataFormat.FixedSize), DefaultValue((float)0f)]
		public float difficulty
		{
			get
			{
				return this._difficulty;
			}
			set
			{
				this._difficulty = value;
			}
		}
		/// <summary>
		/// The power member uses tag 9, between the attacker figures at tags 4 to 7 and the
		/// defender figures at tags 10 and 11.
		/// </summary>
		[ProtoMember(9, IsRequired=false, Name="power", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int power
		{
			get
			{
				return this._power;
			}
			set
			{
				this._power = value;
			}
		}
		[ProtoMember(10, IsRequired=false, Name="defenderDefensivePower", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int defenderDefensivePower
		{
			get
			{
				return this._defenderDefensivePower;
			}
			set
			{
				this._defenderDefensivePower = value;
			}
		}
		[ProtoMember(11, IsRequired=false, Name="defenderDefensiveRating", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int defenderDefensiveRating
		{
			get
			{
				return this._defenderDefensiveRating;
			}
			set
			{
				this._defenderDefensiveRating = value;
			}
		}
		[ProtoMember(12, IsRequired=false, Name="streak", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int streak
		{
			get
			{
				return this._streak;
			}
			set
			{
				this._streak = value;
			}
		}
        /// <summary>
        /// The bool is written as a varint of 0 or 1, and since false equals the default, only true
        /// is sent.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = "ghost", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool ghost
		{
			get
			{
				return this._ghost;
			}
			set
			{
				this._ghost = value;
			}
		}
		/// <summary>
		/// Defender and attacker figures are spread across tags 4 to 18 rather than grouped, so a
		/// new member needs a tag not used anywhere in this list.
		/// </summary>
		[ProtoMember(14, IsRequired=false, Name="defenderDefensiveScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int defenderDefensiveScore
		{
			get
			{
				return this._defenderDefensiveScore;
			}
			set
			{
				this._defenderDefensiveScore = value;
			}
		}
		[ProtoMember(15, IsRequired=false, Name="attackerDefensiveRating", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int attackerDefensiveRating
		{
			get
			{
				return this._attackerDefensiveRating;
			}
			set
			{
				this._attackerDefensiveRating = value;
			}
		}
		[ProtoMember(16, IsRequired=false, Name="attackerDefensiveScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int attackerDefensiveScore
		{
			get
			{
				return this._attackerDefensiveScore;
			}
			set
			{
				this._attackerDefensiveScore = value;
			}
		}
		/// <summary>
		/// The two effective-power members, tags 17 and 18, are ordinary ints with the same
		/// omit-at-zero rule as the rest.
		/// </summary>
		[ProtoMember(17, IsRequired=false, Name="attackerOffensiveEffPower", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int attackerOffensiveEffPower
		{
			get
			{
				return this._attackerOffensiveEffPower;
			}
			set
			{
				this._attackerOffensiveEffPower = value;
			}
		}
		[ProtoMember(18, IsRequired=false, Name="defenderDefensiveEffPower", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int defenderDefensiveEffPower
		{
			get
			{
				return this._defenderDefensiveEffPower;
			}
			set
			{
				this._defenderDefensiveEffPower = value;
			}
		}
		/// <summary>
		/// Like difficulty, desiredDifficulty is a fixed four-byte float that is omitted at 0f. The
		/// two floats are stored separately and are not compared anywhere in this class.
		/// </summary>
		[ProtoMember(19, IsRequired=false, Name="desiredDifficulty", DataFormat=DataFormat.FixedSize), DefaultValue((float)0f)]
		public float desiredDifficulty
		{
			get
			{
				return this._desiredDifficulty;
			}
			set
			{
				this._desiredDifficulty = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
