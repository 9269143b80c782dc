using UnityEngine;

using com.torvinex.wolf.config;

public class FactionDetails : MonoBehaviour
{
	[SerializeField]
	private PortraitPanelSymbol portrait;

	[SerializeField]
	private UIWidget[] tintWithFactionColour;

	public void Setup(FactionConfig faction)
	{
		this.portrait.SetTemplate(faction);
		if (this.tintWithFactionColour != null)
		{
			UIWidget[] widgets = this.tintWithFactionColour;
			for (int i = 0; i < widgets.Length; i++)
			{
				UIWidget widget = widgets[i];
				// Parsed once per widget; every listed widget gets the faction's primary colour.
				widget.color = CmsConverter.ParseColor(faction.primaryColour);
			}
		}
	}
}
