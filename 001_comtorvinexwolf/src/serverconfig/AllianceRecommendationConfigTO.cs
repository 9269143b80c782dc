/*
 * Holds the alliance recommendation settings as a protobuf-net message: forty members under tags 1
 * to 40, plus a key/value list under tag 99. Each scalar is a plain get/set property over a
 * private field whose initializer supplies its default, so a fresh instance and a message missing
 * that field give the same value. The members under tags 9 to 33 come in five runs of five with
 * the same shape: a function name, a scale and an offset held as strings, a float decay and a uint
 * boost. Nothing in the class checks or interprets any value.
 */
namespace com.torvinex.wolf.serverconfig
{
   using System;
   using System.ComponentModel;
   using System.Collections.Generic;
   using ProtoBuf;

   /// <summary>
   /// ProtoContract makes the class a protobuf-net message. Its Name only affects schema naming,
   /// because the wire carries tag numbers, not names. Tags must stay fixed: if a member's number
   /// changes, data written under the old number is read into whichever member now holds that
   /// number, or is kept as an unknown field.
   /// </summary>
   [Serializable, ProtoContract(Name = @"AllianceRecommendationConfigTO")]
   public class AllianceRecommendationConfigTO : global::ProtoBuf.IExtensible
   {
               /// <summary>
               /// Holds fields read from the wire whose tags no member here declares, so
               /// protobuf-net writes them back on the next serialization instead of dropping them.
               /// It stays null until the extension helper below creates it.
               /// </summary>
               private global::ProtoBuf.IExtension extensionObject;
                        /// <summary>
                        /// Each optional scalar states its default twice, in the field initializer
                        /// and in [DefaultValue], and the two must match. protobuf-net skips
                        /// writing a value equal to [DefaultValue], and a reader that finds no
                        /// field keeps the initializer. Example: if the initializer became 3 while
                        /// the attribute stayed 2, an explicit 2 would not be written and a fresh
                        /// reader would see 3.
                        /// </summary>
                        private uint _recruitTsBoost = 2;
      /// <summary>
      /// TwosComplement on a uint writes a plain varint: values up to 127 take one byte, 300 takes
      /// two, and the largest uint takes five. Keys for tags 1 to 15 fit in one byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recruitTsBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(2L)]
      public uint recruitTsBoost
      {
         get { return _recruitTsBoost; }
         set { _recruitTsBoost = value; }
      }
                        private uint _recruitTsBoostPastMinutes = 60;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recruitTsBoostPastMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(60L)]
      public uint recruitTsBoostPastMinutes
      {
         get { return _recruitTsBoostPastMinutes; }
         set { _recruitTsBoostPastMinutes = value; }
      }
                        private uint _minOpenSpacesToBoost = 4;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"minOpenSpacesToBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(4L)]
      public uint minOpenSpacesToBoost
      {
         get { return _minOpenSpacesToBoost; }
         set { _minOpenSpacesToBoost = value; }
      }
                        private uint _openSpacesBoost = 3;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openSpacesBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(3L)]
      public uint openSpacesBoost
      {
         get { return _openSpacesBoost; }
         set { _openSpacesBoost = value; }
      }
                        private uint _openAllianceBoost = 5;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openAllianceBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(5L)]
      public uint openAllianceBoost
      {
         get { return _openAllianceBoost; }
         set { _openAllianceBoost = value; }
      }
                        private uint _leagueBoost = 4;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"leagueBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(4L)]
      public uint leagueBoost
      {
         get { return _leagueBoost; }
         set { _leagueBoost = value; }
      }
                        /// <summary>
                        /// Floats under FixedSize always take four bytes. The default test is exact
                        /// equality, which holds here because the initializer and the attribute are
                        /// the same float literal. A computed value that differs from 0.5F only in
                        /// its last bit would still be written.
                        /// </summary>
                        private float _membersCountFactor = 0.5F;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"membersCountFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0.5F)]
      public float membersCountFactor
      {
         get { return _membersCountFactor; }
         set { _membersCountFactor = value; }
      }
                        /// <summary>
                        /// Strings are compared with their default by value, so "none" is not
                        /// written. A null is not written either, and a reader that finds no field
                        /// keeps the initializer, so a null set here comes back as "none" after a
                        /// round trip.
                        /// </summary>
                        private string _membersCountModifier = "none";
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"membersCountModifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("none")]
      public string membersCountModifier
      {
         get { return _membersCountModifier; }
         set { _membersCountModifier = value; }
      }
                        /// <summary>
                        /// Function names are stored as free text: any string passes through
                        /// unchanged, because nothing here checks it.
                        /// </summary>
                        private string _creationTsFn = "exp";
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"creationTsFn", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("exp")]
      public string creationTsFn
      {
         get { return _creationTsFn; }
         set { _creationTsFn = value; }
      }
                        /// <summary>
                        /// Scale and offset are strings, so "1d" and "2d" are kept exactly as
                        /// written, and no unit or number is parsed from them in this class.
                        /// Anything numeric must be parsed by whoever reads them.
                        /// </summary>
                        private string _creationTsScale = "1d";
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"creationTsScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("1d")]
      public string creationTsScale
      {
         get { return _creationTsScale; }
         set { _creationTsScale = value; }
      }
                        private string _creationTsOffset = "2d";
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"creationTsOffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("2d")]
      public string creationTsOffset
      {
         get { return _creationTsOffset; }
         set { _creationTsOffset = value; }
      }
                        /// <summary>
                        /// 0.05F cannot be represented exactly in binary, but the initializer and
                        /// the attribute round to the same float. The default therefore still
                        /// matches, and the value is not written.
                        /// </summary>
                        private float _creationTsDecay = 0.05F;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"creationTsDecay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0.05F)]
      public float creationTsDecay
      {
         get { return _creationTsDecay; }
         set { _creationTsDecay = value; }
      }
                        private uint _creationTsFnBoost = 5;
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"creationTsFnBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(5L)]
      public uint creationTsFnBoost
      {
         get { return _creationTsFnBoost; }
         set { _creationTsFnBoost = value; }
      }
                        /// <summary>
                        /// The recruit run repeats the creation run's five-member shape under tags
                        /// 14 to 18. The projDonation, contestStart and league runs follow under
                        /// tags 19 to 23, 24 to 28 and 29 to 33.
                        /// </summary>
                        private string _recruitTsFn = "exp";
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"recruitTsFn", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("exp")]
      public string recruitTsFn
      {
         get { return _recruitTsFn; }
         set { _recruitTsFn = value; }
      }
                        /// <summary>
                        /// This scale is a digit string, not a number, so it is compared as text:
                        /// "3600000" matches the default and is omitted, while "3600000.0" does not
                        /// match and is written.
                        /// </summary>
                        private string _recruitTsScale = "3600000";
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"recruitTsScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("3600000")]
      public string recruitTsScale
      {
         get { return _recruitTsScale; }
         set { _recruitTsScale = value; }
      }
                        private string _recruitTsOffset = "0";
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"recruitTsOffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("0")]
      public string recruitTsOffset
      {
         get { return _recruitTsOffset; }
         set { _recruitTsOffset = value; }
      }
                        private float _recruitTsDecay = 0.05F;
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"recruitTsDecay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0.05F)]
      public float recruitTsDecay
      {
         get { return _recruitTsDecay; }
         set { _recruitTsDecay = value; }
      }
                        private uint _recruitTsFnBoost = 10;
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"recruitTsFnBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(10L)]
      public uint recruitTsFnBoost
      {
         get { return _recruitTsFnBoost; }
         set { _recruitTsFnBoost = value; }
      }
                        private string _projDonationTsFn = "exp";
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"projDonationTsFn", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("exp")]
      public string projDonationTsFn
      {
         get { return _projDonationTsFn; }
         set { _projDonationTsFn = value; }
      }
                        private string _projDonationTsScale = "3600000";
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"projDonationTsScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("3600000")]
      public string projDonationTsScale
      {
         get { return _projDonationTsScale; }
         set { _projDonationTsScale = value; }
      }
                        private string _projDonationTsOffset = "0";
      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"projDonationTsOffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("0")]
      public string projDonationTsOffset
      {
         get { return _projDonationTsOffset; }
         set { _projDonationTsOffset = value; }
      }
                        /// <summary>
                        /// The projDonation and contestStart runs default their decay to 0.005F,
                        /// ten times smaller than the 0.05F of the creation and recruit runs.
                        /// </summary>
                        private float _projDonationTsDecay = 0.005F;
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"projDonationTsDecay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0.005F)]
      public float projDonationTsDecay
      {
         get { return _projDonationTsDecay; }
         set { _projDonationTsDecay = value; }
      }
                        private uint _projDonationTsFnBoost = 6;
      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"projDonationTsFnBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(6L)]
      public uint projDonationTsFnBoost
      {
         get { return _projDonationTsFnBoost; }
         set { _projDonationTsFnBoost = value; }
      }
                        private string _contestStartTsFn = "exp";
      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"contestStartTsFn", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("exp")]
      public string contestStartTsFn
      {
         get { return _contestStartTsFn; }
         set { _contestStartTsFn = value; }
      }
                        private string _contestStartTsScale = "3600000";
      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"contestStartTsScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("3600000")]
      public string contestStartTsScale
      {
         get { return _contestStartTsScale; }
         set { _contestStartTsScale = value; }
      }
                        private string _contestStartTsOffset = "0";
      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"contestStartTsOffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("0")]
      public string contestStartTsOffset
      {
         get { return _contestStartTsOffset; }
         set { _contestStartTsOffset = value; }
      }
                        private float _contestStartTsDecay = 0.005F;
      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"contestStartTsDecay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0.005F)]
      public float contestStartTsDecay
      {
         get { return _contestStartTsDecay; }
         set { _contestStartTsDecay = value; }
      }
                        private uint _contestStartTsFnBoost = 4;
      [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"contestStartTsFnBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(4L)]
      public uint contestStartTsFnBoost
      {
         get { return _contestStartTsFnBoost; }
         set { _contestStartTsFnBoost = value; }
      }
                        /// <summary>
                        /// Unlike the four runs above, the league run defaults its scale to "1" and
                        /// its decay to 0.5F.
                        /// </summary>
                        private string _leagueFn = "exp";
      [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"leagueFn", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("exp")]
      public string leagueFn
      {
         get { return _leagueFn; }
         set { _leagueFn = value; }
      }
                        private string _leagueScale = "1";
      [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"leagueScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("1")]
      public string leagueScale
      {
         get { return _leagueScale; }
         set { _leagueScale = value; }
      }
                        private string _leagueOffset = "0";
      [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"leagueOffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("0")]
      public string leagueOffset
      {
         get { return _leagueOffset; }
         set { _leagueOffset = value; }
      }
                        private float _leagueDecay = 0.5F;
      [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"leagueDecay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [DefaultValue(0.5F)]
      public float leagueDecay
      {
         get { return _leagueDecay; }
         set { _leagueDecay = value; }
      }
                        private uint _leagueFnBoost = 3;
      [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"leagueFnBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(3L)]
      public uint leagueFnBoost
      {
         get { return _leagueFnBoost; }
         set { _leagueFnBoost = value; }
      }
                        /// <summary>
                        /// Like the function names, these mode strings are stored unchecked, so a
                        /// misspelt mode passes through this class unnoticed.
                        /// </summary>
                        private string _scoreMode = "multiply";
      [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"scoreMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("multiply")]
      public string scoreMode
      {
         get { return _scoreMode; }
         set { _scoreMode = value; }
      }
                        private string _boostMode = "replace";
      [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"boostMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("replace")]
      public string boostMode
      {
         get { return _boostMode; }
         set { _boostMode = value; }
      }
                        /// <summary>
                        /// querySize sits at tag 36, above 15, so its key takes two bytes: 36
                        /// shifted left three bits is 288, which needs two varint bytes. The
                        /// default 50 is not written at all.
                        /// </summary>
                        private uint _querySize = 50;
      [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"querySize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(50L)]
      public uint querySize
      {
         get { return _querySize; }
         set { _querySize = value; }
      }
            /// <summary>
            /// Repeated members have no setter and are created once with the object, and
            /// protobuf-net fills them by adding items. Deserializing into an instance that already
            /// holds items appends to them. An empty list writes nothing and reads back empty.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO> _leagueLevels = new global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO>();
      [global::ProtoBuf.ProtoMember(37, Name=@"leagueLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO> leagueLevels
      {
         get { return _leagueLevels; }
      }
                        private uint _languageBoost = 2;
      [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"languageBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(2L)]
      public uint languageBoost
      {
         get { return _languageBoost; }
         set { _languageBoost = value; }
      }
                        private uint _countryBoost = 2;
      [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"countryBoost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(2L)]
      public uint countryBoost
      {
         get { return _countryBoost; }
         set { _countryBoost = value; }
      }
                        /// <summary>
                        /// Tag 40 is the highest scalar tag. The value is a whole number held as a
                        /// uint, so fractional values cannot be expressed.
                        /// </summary>
                        private uint _maxLastContestStartAgeInDays = 15;
      [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"maxLastContestStartAgeInDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(15L)]
      public uint maxLastContestStartAgeInDays
      {
         get { return _maxLastContestStartAgeInDays; }
         set { _maxLastContestStartAgeInDays = value; }
      }
            /// <summary>
            /// The key/value list sits at tag 99, apart from tags 1 to 40, so members added under
            /// tags 41 to 98 would not clash with it. Its key takes two bytes, as with every tag
            /// above 15.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
      [global::ProtoBuf.ProtoMember(99, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions
      {
         get { return _extensions; }
      }        
         #region [Extension] methods
         /// <summary>
         /// Implemented explicitly, so it is reachable only through IExtensible, which protobuf-net
         /// uses while reading and writing. Passing the field by ref lets the helper create the
         /// store on the first call with createIfMissing true and keep it in extensionObject for
         /// later calls.
         /// </summary>
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
         #endregion
   }
}
