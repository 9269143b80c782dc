/*
 * Builds a runtime trigger from its protobuf transfer object: the events that fire it, the
 * requirements that gate it and the actions it runs. Populate rebuilds all three lists from the
 * transfer object. It creates events and actions through their factories and looks requirement ids
 * up in the shared GameConfig. WorldTriggerTO is the wire form, and its field numbers, not the
 * order of its members, identify each field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class WorldTrigger
	{
		private GameConfig root;
		public WorldTriggerTO worldTriggerTO;

		/// <summary>
		/// These list references are readonly. Populate clears and refills them in place, so any
		/// code holding a list sees the new contents.
		/// </summary>
		public readonly List<WorldEvent> events = new List<WorldEvent>();
		public readonly List<RequirementTemplate> requirementList = new List<RequirementTemplate>();
		public readonly List<BaseAction> actions = new List<BaseAction>();

		public WorldTrigger(GameConfig root, WorldTriggerTO worldTriggerTO)
		{
			this.root = root;

			if (worldTriggerTO != null)
				Populate(worldTriggerTO);
		}

		public string name
		{
		  	get { return worldTriggerTO.name; }
		}

		public RequirementTemplate requirement
		{
		  	// This is resolved through root on every read rather than cached, and it is null only
		  	// when the stored id is null.
		  	get { return worldTriggerTO.requirement != null ? root.GetRequirementById(worldTriggerTO.requirement) : null; }
		}

		public static WorldTrigger CreateAndPopulate(GameConfig root, WorldTriggerTO worldTriggerTO)
		{
			var worldTrigger = new WorldTrigger(root, worldTriggerTO);
			// The constructor has already populated a non-null transfer object. This second pass
			// gives the same result because Populate clears each list before refilling it.
			worldTrigger.Populate(worldTriggerTO);
			return worldTrigger;
		}

		public void Populate(WorldTriggerTO worldTriggerTO)
		{
			this.worldTriggerTO = worldTriggerTO;

			events.Clear();
			worldTriggerTO.events.ForEach(value => events.Add(WorldEvent.CreateAndPopulate(root, value)));

			actions.Clear();
			worldTriggerTO.actions.ForEach(value => actions.Add(BaseAction.CreateAndPopulate(root, value)));

			requirementList.Clear();
			// Ids are resolved once here, so the list holds what root returned at Populate time.
			worldTriggerTO.requirementList.ForEach(value => requirementList.Add(root.GetRequirementById(value)));
		}
	}

	[ProtoContract(Name="WorldTriggerTO")]
	[Serializable]
	public class WorldTriggerTO : IExtensible
	{
		private string _name = "";
		private readonly List<WorldEventTO> _events = new List<WorldEventTO>();
		private string _requirement = "";
		private readonly List<string> _requirementList = new List<string>();
		private readonly List<BaseActionTO> _actions = new List<BaseActionTO>();
		[ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[ProtoMember(5, Name="events", DataFormat = DataFormat.Default)]
		public List<WorldEventTO> events
		{
			get { return _events; }
		}
		[ProtoMember(6, IsRequired = false, Name="requirement", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string requirement
		{
			get { return _requirement; }
			set { _requirement = value; }
		}
		[ProtoMember(8, Name="requirementList", DataFormat = DataFormat.Default)]
		public List<string> requirementList
		{
			get { return _requirementList; }
		}
		[ProtoMember(7, Name="actions", DataFormat = DataFormat.Default)]
		public List<BaseActionTO> actions
		{
			get { return _actions; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
