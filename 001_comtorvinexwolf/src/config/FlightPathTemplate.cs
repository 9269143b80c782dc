/*
 * Defines the base flight path config and picks its concrete type from the protobuf data.
 * CreateStub looks at the FlightPathTemplateTO: a FlightPathRocket sub-message yields a
 * FlightPathRocket, otherwise a plain FlightPathTemplate, and a null TO yields null. The returned
 * object is not yet filled; the virtual Populate stores the TO and, in subclasses, the subtype
 * data.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 3021

namespace com.torvinex.wolf.config
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using ProtoBuf;

	public class FlightPathTemplate {
		
		private GameConfig root;
		public FlightPathTemplateTO flightPathTemplateTO;
		
		/// <summary>
		/// Only root is kept here; the TO argument is stored later by Populate.
		/// </summary>
		public FlightPathTemplate(GameConfig root, FlightPathTemplateTO flightPathTemplateTO) {
			this.root = root;
			
			
			
		}
		
		
		
		
		
		
		
		
		public static FlightPathTemplate CreateStub(GameConfig root, FlightPathTemplateTO flightPathTemplateTO) {
			
			
			FlightPathTemplate flightPathTemplate = null;
			if (flightPathTemplateTO != null) {
				if (flightPathTemplate == null) {
					// Subtype checks come first so a TO carrying rocket data is never wrapped as a
					// plain template.
					if (flightPathTemplateTO.FlightPathRocket != null) {
						flightPathTemplate = FlightPathRocket.CreateStub(root, flightPathTemplateTO);
					}
				}
				if (flightPathTemplate == null) {
					flightPathTemplate = new FlightPathTemplate(root, flightPathTemplateTO);
				}
			}
			return flightPathTemplate;
		}
		
		/// <summary>
		/// Virtual so that calling it through a FlightPathTemplate reference also fills a
		/// subclass's own TO.
		/// </summary>
		public virtual void Populate(FlightPathTemplateTO flightPathTemplateTO) {
			this.flightPathTemplateTO = flightPathTemplateTO;
		}
		
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlightPathTemplateTO")]
	public class FlightPathTemplateTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		private readonly global::System.Collections.Generic.List< StringKeyStringValuePairTO > _extensions = new global::System.Collections.Generic.List< StringKeyStringValuePairTO >();
		/// <summary>
		/// Get-only list: protobuf-net adds decoded items to this existing instance, so the
		/// property is never null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		 
		private FlightPathRocketTO _FlightPathRocket = null;
		/// <summary>
		/// Tag 81 holds the optional rocket sub-message; its presence is what CreateStub tests to
		/// choose FlightPathRocket.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(81, IsRequired = false, Name=@"FlightPathRocket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public FlightPathRocketTO FlightPathRocket
		{
			get { return _FlightPathRocket; }
			set { _FlightPathRocket = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
