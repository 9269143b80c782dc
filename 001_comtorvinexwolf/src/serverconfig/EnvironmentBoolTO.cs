/*
 * EnvironmentBool wraps an EnvironmentBoolTO, which pairs an environment string with a bool value.
 * Features.Populate builds one of these through CreateAndPopulate for each entry of its
 * allianceRedisLeaderboard list.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class EnvironmentBool
    {
        private readonly ServerConfig root;
        public EnvironmentBoolTO environmentBoolTO;

        public EnvironmentBool(ServerConfig root, EnvironmentBoolTO environmentBoolTO)
        {
            this.root = root;
            if (environmentBoolTO != null)
            {
                this.Populate(environmentBoolTO);
            }
        }

        /// <summary>
        /// The constructor has already populated a non-null TO, so the extra Populate call assigns
        /// the same reference again. With null, the field ends up null either way.
        /// </summary>
        public static EnvironmentBool CreateAndPopulate(ServerConfig root, EnvironmentBoolTO environmentBoolTO)
        {
            EnvironmentBool result = new EnvironmentBool(root, environmentBoolTO);
            result.Populate(environmentBoolTO);
            return result;
        }

        public void Populate(EnvironmentBoolTO environmentBoolTO)
        {
            this.environmentBoolTO = environmentBoolTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnvironmentBoolTO")]
    public partial class EnvironmentBoolTO : global::ProtoBuf.IExtensible
    {
        private string _environment = "";
        /// <summary>
        /// Any string is accepted, and this class does no matching against environments.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"environment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string environment
        {
            get { return _environment; }
            set { _environment = value; }
        }
        private bool _value = default(bool);
        /// <summary>
        /// false is the declared default and is not written. An entry {environment "x", value
        /// false} therefore serializes as just the string, and one with an empty environment as
        /// well serializes to an empty message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
