/*
 * Adds the template's tags to the host while attached and removes the same tags when taken off. A
 * missing template does nothing.
 */
using com.torvinex.wolf.config;

public class EntityModifyTagEffect : EntityEffect {
	
	private ModifyTagEffect template;
	
	public EntityModifyTagEffect(EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
		template = effectTemplate.modifyTagEffect;
	}

	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		if (template != null) {
			foreach (string tag in template.addTags) {
				Entity.AddTag (tag);
			}
		}
	}

	public override void OnRemoved ()
	{
		base.OnRemoved ();
		if (template != null) {
			foreach (string tag in template.addTags) {
				Entity.RemoveTag (tag);
			}
		}
	}
}
