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
			UIWidget[] array = this.tintWithFactionColour;
			for (int i = 0; i < array.Length; i++)
			{
				UIWidget uIWidget = array[i];
				// Parsed once per widget; every listed widget gets the faction's primary colour.
				Color color = CmsConverter.ParseColor(faction.primaryColour);
				uIWidget.color = color;
			}
		}
	}
}
