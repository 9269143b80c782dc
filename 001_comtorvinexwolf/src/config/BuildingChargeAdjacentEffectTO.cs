/*
 * Defines the protobuf-net contract for the adjacent-effect part of a building charge: a list of
 * effect ids and a list of targetable flag strings.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingChargeAdjacentEffectTO")]
    public partial class BuildingChargeAdjacentEffectTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		private readonly List<string> _effects = new List<string>();
		private readonly List<string> _targetableFlags = new List<string>();

		/// <summary>
		/// Ids only; BuildingChargeAdjacentEffect resolves them through the root config, in order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> effects
		{
			get { return _effects; }
		}

		/// <summary>
		/// BuildingChargeAdjacentEffect hands out this same list as an ICollection, so edits made
		/// through it land here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"targetableFlags", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> targetableFlags
		{
			get { return _targetableFlags; }
		}

		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
