/*
 * Shows a faction's portrait and replaces the colour of every listed widget with the faction's
 * primary colour, parsed from config.
 */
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
			for (int i = 0; i < this.tintWithFactionColour.Length; i++)
			{
				UIWidget widget = this.tintWithFactionColour[i];
				widget.color = CmsConverter.ParseColor(faction.primaryColour);
			}
		}
	}
}
