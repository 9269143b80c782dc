/*
 * Wraps a camera zoom action with a height and a seconds value. Populate gives the shared data to
 * BaseAction and keeps the ZoomCameraActionTO payload when the base transfer object carries one.
 * Both properties read straight through to that payload, so it must be set before they are read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class ZoomCameraAction : BaseAction
	{
		private GameConfig root;
		public ZoomCameraActionTO zoomCameraActionTO;

		public ZoomCameraAction(GameConfig root, BaseActionTO _base)
		: base(root, _base)
		{
			this.root = root;

			if (zoomCameraActionTO != null)
				Populate(_base);
		}

		/// <summary>
		/// Reading this before a payload is populated throws NullReferenceException.
		/// </summary>
		public float height
		{
		  	get { return zoomCameraActionTO.height; }
		}

		public float seconds
		{
		  	get { return zoomCameraActionTO.seconds; }
		}

		public static ZoomCameraAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new ZoomCameraAction(root, _base);
		}

		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);

			if (_base != null && _base.ZoomCameraAction != null)
				Populate(_base.ZoomCameraAction);
		}

		public void Populate(ZoomCameraActionTO zoomCameraActionTO)
		{
			this.zoomCameraActionTO = zoomCameraActionTO;
		}
	}

	[ProtoContract(Name="ZoomCameraActionTO")]
	[Serializable]
	public class ZoomCameraActionTO : IExtensible
	{
		/// <summary>
		/// Field numbers are 3 for height and 2 for seconds, with no field 1. These numbers, not
		/// declaration order, fix the wire layout, so renumbering them would break existing data.
		/// Both floats use four-byte FixedSize and are left off when zero.
		/// </summary>
		private float _height = default(float);
		private float _seconds = default(float);
		[ProtoMember(3, IsRequired = false, Name="height", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float height
		{
			get { return _height; }
			set { _height = value; }
		}
		[ProtoMember(2, IsRequired = false, Name="seconds", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float seconds
		{
			get { return _seconds; }
			set { _seconds = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
