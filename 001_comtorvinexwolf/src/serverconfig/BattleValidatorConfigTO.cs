/*
 * Message of battle validation settings: two float percentages, three uints, four signed ints
 * encoded with ZigZag, two lists of EnvironmentBoolTO and a key/value list. Tags run 1 to 3, then
 * 5 to 12, then 99. Tag 4 is not declared, so any tag 4 data read from the wire lands in
 * extensionObject and is written back unchanged.
 */
namespace com.torvinex.wolf.serverconfig
{
   using System;
   using System.ComponentModel;
   using System.Collections.Generic;
   using ProtoBuf;

   [Serializable, ProtoContract(Name = @"BattleValidatorConfigTO")]
   public class BattleValidatorConfigTO : global::ProtoBuf.IExtensible
   {
               private global::ProtoBuf.IExtension extensionObject;
                        /// <summary>
                        /// Both percentages default to 0, which is not written. Nothing limits
                        /// their range, so negative values are stored as they are.
                        /// </summary>
                        private float _validatePercentageWin = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"validatePercentageWin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0F)]
      public float validatePercentageWin
      {
         get { return _validatePercentageWin; }
         set { _validatePercentageWin = value; }
      }
                        private float _validatePercentageRaid = 0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"validatePercentageRaid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0F)]
      public float validatePercentageRaid
      {
         get { return _validatePercentageRaid; }
         set { _validatePercentageRaid = value; }
      }
                        /// <summary>
                        /// The default 3000 is omitted. If it were written, it would take two
                        /// varint bytes, since it is above 127.
                        /// </summary>
                        private uint _timeoutMillis = 3000;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeoutMillis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(3000L)]
      public uint timeoutMillis
      {
         get { return _timeoutMillis; }
         set { _timeoutMillis = value; }
      }
                        /// <summary>
                        /// Nothing requires the warning count to stay below the hack count. The
                        /// defaults are 150 and 500, but any pair is accepted.
                        /// </summary>
                        private uint _numInputsWarning = 150;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"numInputsWarning", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(150L)]
      public uint numInputsWarning
      {
         get { return _numInputsWarning; }
         set { _numInputsWarning = value; }
      }
                        private uint _numInputsHack = 500;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"numInputsHack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(500L)]
      public uint numInputsHack
      {
         get { return _numInputsHack; }
         set { _numInputsHack = value; }
      }
            /// <summary>
            /// Both EnvironmentBoolTO lists are fixed references that protobuf-net fills.
            /// BattleValidatorConfig turns each item into an EnvironmentBool.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> _hardFail = new global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO>();
      [global::ProtoBuf.ProtoMember(7, Name=@"hardFail", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> hardFail
      {
         get { return _hardFail; }
      }
            private readonly global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> _waitForValidationResult = new global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO>();
      [global::ProtoBuf.ProtoMember(8, Name=@"waitForValidationResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> waitForValidationResult
      {
         get { return _waitForValidationResult; }
      }
                        /// <summary>
                        /// ZigZag maps signed values to unsigned ones before varint encoding, so
                        /// small negatives stay short: -1 becomes 1, 10 becomes 20, 21 becomes 42
                        /// and 30 becomes 60, each one byte. Under TwosComplement a negative int
                        /// would take ten bytes.
                        /// </summary>
                        private int _hackScoreHardFailLimit = 21;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hackScoreHardFailLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [DefaultValue(21)]
      public int hackScoreHardFailLimit
      {
         get { return _hackScoreHardFailLimit; }
         set { _hackScoreHardFailLimit = value; }
      }
                        private int _hackPoints = 10;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hackPoints", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [DefaultValue(10)]
      public int hackPoints
      {
         get { return _hackPoints; }
         set { _hackPoints = value; }
      }
                        /// <summary>
                        /// The default here is -1, so -1 is omitted while 0 is written. A reader
                        /// that finds no field gets -1, not 0.
                        /// </summary>
                        private int _okPoints = -1;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"okPoints", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [DefaultValue(-1)]
      public int okPoints
      {
         get { return _okPoints; }
         set { _okPoints = value; }
      }
                        private int _hackScoreMax = 30;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hackScoreMax", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [DefaultValue(30)]
      public int hackScoreMax
      {
         get { return _hackScoreMax; }
         set { _hackScoreMax = value; }
      }
            private readonly global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
      [global::ProtoBuf.ProtoMember(99, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions
      {
         get { return _extensions; }
      }        
         #region [Extension] methods
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
         #endregion
   }
}
