/*
 * Wraps a rocket-style flight path's protobuf data in a config object that extends
 * FlightPathTemplate. FlightPathRocket keeps a GameConfig reference and reads its four float
 * properties straight from a FlightPathRocketTO, so those getters need Populate to have set that
 * object first. Populate with the shared FlightPathTemplateTO fills the base part and then, when
 * the FlightPathRocket sub-message is present, the rocket part. FlightPathRocketTO is the wire
 * form, with four optional fixed-size floats.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 3021

namespace com.torvinex.wolf.config
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	public class FlightPathRocket : FlightPathTemplate {
		
		private GameConfig root;
		public FlightPathRocketTO flightPathRocketTO;
		
		/// <summary>
		/// The base constructor stores only root, not _base; both TO fields get their values
		/// through Populate.
		/// </summary>
		public FlightPathRocket(GameConfig root, FlightPathTemplateTO _base) : base(root, _base) {
			this.root = root;
			if (flightPathRocketTO != null) Populate(_base);
		}
		
		
		/// <summary>
		/// These getters dereference flightPathRocketTO on every read, so they throw
		/// NullReferenceException until Populate has attached one.
		/// </summary>
		public float peakHeight { get { return flightPathRocketTO.peakHeight; } }
		public float riseDistance { get { return flightPathRocketTO.riseDistance; } }
		public float dropDistance { get { return flightPathRocketTO.dropDistance; } }
		public float variance { get { return flightPathRocketTO.variance; } }
		
		
		
		/// <summary>
		/// Builds the object without populating it; FlightPathTemplate.CreateStub calls this when
		/// the template TO carries a FlightPathRocket sub-message.
		/// </summary>
		public static FlightPathRocket CreateStub(GameConfig root, FlightPathTemplateTO _base) {
			return new FlightPathRocket(root, _base);
		}

		public override void Populate(FlightPathTemplateTO _base) {
			base.Populate(_base);
			// If the sub-message is absent, flightPathRocketTO keeps whatever it held before
			// rather than being cleared.
			if (_base != null && _base.FlightPathRocket != null) Populate(_base.FlightPathRocket);
				}
		/// <summary>
		/// Sets only the rocket part; flightPathTemplateTO is left unchanged.
		/// </summary>
		public void Populate(FlightPathRocketTO flightPathRocketTO) {
			this.flightPathRocketTO = flightPathRocketTO;
		}
		
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlightPathRocketTO")]
	public class FlightPathRocketTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		
		private float _peakHeight = default(float);
		/// <summary>
		/// FixedSize writes each float as a 4-byte fixed32 field; since DefaultValue is 0,
		/// protobuf-net skips a 0 when writing, and a missing field reads back as 0 from the
		/// initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"peakHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float peakHeight
		{
			get { return _peakHeight; }
			set { _peakHeight = value; }
		}
		
		private float _riseDistance = default(float);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"riseDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float riseDistance
		{
			get { return _riseDistance; }
			set { _riseDistance = value; }
		}
		
		private float _dropDistance = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dropDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float dropDistance
		{
			get { return _dropDistance; }
			set { _dropDistance = value; }
		}
		
		private float _variance = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"variance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float variance
		{
			get { return _variance; }
			set { _variance = value; }
		}
		/// <summary>
		/// Holds fields with unknown tags so protobuf-net can carry them through a read and a later
		/// write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
