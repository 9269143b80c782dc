/*
 * Holds the state of one alliance project as a protobuf-net message: a template id, a running
 * total, a completion flag, per-player donation entries and the ids of current perks. Both lists
 * are get-only and pre-created, so they are never null, and reading appends into them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name=@"AllianceProjectStatusTO")]
    [Serializable]
    public class AllianceProjectStatusTO : IExtensible
	{
	    private string _projectTemplateId;

        [ProtoMember(1, IsRequired = true, Name=@"projectTemplateId", DataFormat = DataFormat.Default)]
        public string projectTemplateId
        {
            get { return _projectTemplateId; }
            set { _projectTemplateId = value; }
        }

	    /// <summary>
	    /// Stored separately from donations. This class never sums the list, so the total and the
	    /// entries agree only if the sender keeps them in step.
	    /// </summary>
	    private int _totalDonated;

        [ProtoMember(2, IsRequired = true, Name=@"totalDonated", DataFormat = DataFormat.TwosComplement)]
        public int totalDonated
        {
            get { return _totalDonated; }
            set { _totalDonated = value; }
        }

	    private readonly List<AllianceProjectDonationTO> _donations = new List<AllianceProjectDonationTO>();

        /// <summary>
        /// Declared before completed but tagged 4, while completed is tagged 3. On the wire the tag
        /// decides which field a value belongs to, not its position in the class.
        /// </summary>
        [ProtoMember(4, Name=@"donations", DataFormat = DataFormat.Default)]
        public List<AllianceProjectDonationTO> donations
        {
            get { return _donations; }
        }

	    private bool _completed;

        [ProtoMember(3, IsRequired = true, Name=@"completed", DataFormat = DataFormat.Default)]
        public bool completed
        {
            get { return _completed; }
            set { _completed = value; }
        }

        private readonly List<string> _currentPerkIds = new List<string>();

        [ProtoMember(5, Name=@"currentPerkIds", DataFormat = DataFormat.Default)]
        public List<string> currentPerkIds
        {
            get { return _currentPerkIds; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Holds unrecognised fields so they are written back out; the holder is created on demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
}
