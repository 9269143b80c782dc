/*
 * Wraps a protobuf-net GlobalRequirementTO message in a GlobalRequirement that extends
 * RequirementTemplate. Populate on the template lets the base class fill its own part first, then
 * stores the nested GlobalRequirement message. The three read-only properties read straight
 * through that stored message.
 */
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
    public class GlobalRequirement: RequirementTemplate
    {
        private          GameConfig               root;
        public           GlobalRequirementTO      globalRequirementTO;

        public GlobalRequirement(GameConfig root,
                                 RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            // This runs after the base constructor, so the field is non-null here only if that
            // constructor already reached the Populate override; otherwise it is still null and
            // this call is skipped.
            if(this.globalRequirementTO != null) this.Populate(_base);
        }

        /// <summary>
        /// These read the stored message with no null check, so they throw a NullReferenceException
        /// until a non-null message has been stored.
        /// </summary>
        public string                           globalName                       => this.globalRequirementTO.globalName;
        public string                           requiredValue                    => this.globalRequirementTO.requiredValue;
        public bool                             containsAsTag                    => this.globalRequirementTO.containsAsTag;

        public static GlobalRequirement CreateStub(GameConfig root,
                                                   RequirementTemplateTO _base)
        {
            return new GlobalRequirement(root, _base);
        }

        public override void Populate( RequirementTemplateTO _base)
        {
            base.Populate(_base);
            // When either _base or its nested message is null, the previously stored message is
            // kept rather than cleared.
            if(_base != null && _base.GlobalRequirement != null) this.Populate(_base.GlobalRequirement);
        }

        public void Populate(GlobalRequirementTO globalRequirementTO)
        {
            // Keeps the reference as given, so later changes to that message show through the
            // properties.
            this.globalRequirementTO = globalRequirementTO;
        }
    }

    [global::System.Serializable, ProtoContract(Name=@"GlobalRequirementTO")]
    public class GlobalRequirementTO : IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GlobalRequirementTO() {}

        private string _globalName = "";
        /// <summary>
        /// Field numbers 1 to 3 fix the wire layout. Each DefaultValue matches its field
        /// initializer, so a field absent from the data reads back as an empty string or false.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"globalName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string globalName
        {
            get { return _globalName; }
            set { _globalName = value; }
        }

        private string _requiredValue = "";
        [ProtoMember(2, IsRequired = false, Name=@"requiredValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string requiredValue
        {
            get { return _requiredValue; }
            set { _requiredValue = value; }
        }

        private bool _containsAsTag = false;
        [DefaultValue(false)]
        [ProtoMember(3, IsRequired = false, Name=@"containsAsTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool containsAsTag
        {
            get { return _containsAsTag; }
            set { _containsAsTag = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
