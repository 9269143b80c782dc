/*
 * Tints NGUI widgets with a flag's two colours and gives the complement widgets black or white so
 * they stay readable on top. Apply runs from Start and picks a flag source from the session
 * according to AutoMode. Each Setup overload narrows its input until Setup(string, string) looks
 * both colour ids up in shared config and parses them, or Setup(Color, Color) applies the colours
 * directly. Every colour change keeps the widget's own alpha.
 */
using UnityEngine;

using com.torvinex.wolf.config;

public class AutoFlagColour : MonoBehaviour
{
	public EmblemSymbol.FlagSymbolAutoMode AutoMode;

	public UIWidget[] Colour1;

	public UIWidget[] Colour2;

	public UIWidget[] ComplementColour1;

	public UIWidget[] ComplementColour2;

	public void Start()
	{
		this.Apply();
	}

	/// <summary>
	/// The alliance modes do nothing when the player has no alliance, so the rival alliance is only
	/// looked up for players who belong to one.
	/// </summary>
	public void Apply()
	{
		Alliance myAlliance = Session.Instance.MyAlliance;
		UserProfile profile = Session.Instance.Profile;
		switch (this.AutoMode)
		{
		case EmblemSymbol.FlagSymbolAutoMode.MyPersonalFlag:
			this.Setup(profile);
			break;
		case EmblemSymbol.FlagSymbolAutoMode.MyAllianceFlag:
			if (myAlliance != null)
			{
				this.Setup(myAlliance);
			}
			break;
		case EmblemSymbol.FlagSymbolAutoMode.RivalAlliance:
			if (myAlliance != null)
			{
				this.Setup(Session.Instance.Contests.War.GetRivalAlliance());
			}
			break;
		}
	}

	public void Setup(PlayerProfile profile)
	{
		this.Setup(profile.Info.Flag);
	}

	public void Setup(Alliance alliance)
	{
		if (alliance != null && alliance.Info != null)
		{
			this.Setup(alliance.Info.Flag);
		}
	}

	public void Setup(PersonalFlagTO flag)
	{
	}

	public void Setup(AllianceFlagTO flag)
	{
		if (flag != null)
		{
			this.Setup(flag.background, flag.foreground);
		}
	}

	public void Setup(string colour1Id, string colour2Id)
	{
		FlagColour flagColour1 = Config.Shared.GetFlagColourById(colour1Id);
		FlagColour flagColour2 = Config.Shared.GetFlagColourById(colour2Id);
		Color patternColour1 = Color.black;
		Color patternColour2 = Color.white;
		if (flagColour1 != null && this.Colour1 != null)
		{
			patternColour1 = CmsConverter.ParseColor(flagColour1.colour);
			AutoFlagColour.SetWidgetsColour(this.Colour1, patternColour1);
			AutoFlagColour.SetWidgetsComplementColour(this.ComplementColour1, patternColour1);
		}
		if (flagColour2 != null)
		{
			patternColour2 = CmsConverter.ParseColor(flagColour2.colour);
			AutoFlagColour.SetWidgetsColour(this.Colour2, patternColour2);
			AutoFlagColour.SetWidgetsComplementColour(this.ComplementColour2, patternColour2);
		}
	}

	public void Setup(Color patternColour1, Color patternColour2)
	{
		AutoFlagColour.SetWidgetsColour(this.Colour1, patternColour1);
		AutoFlagColour.SetWidgetsComplementColour(this.ComplementColour1, patternColour1);
		AutoFlagColour.SetWidgetsColour(this.Colour2, patternColour2);
		AutoFlagColour.SetWidgetsComplementColour(this.ComplementColour2, patternColour2);
	}

	public static void SetWidgetsComplementColour(UIWidget[] list, Color col)
	{
		if (list != null && list.Length > 0)
		{
			// Dark colours get white and light colours get black. Pure red (1,0,0) scores 0.2126
			// and gets white, while yellow (1,1,0) scores 0.9277 and gets black.
			AutoFlagColour.SetWidgetsColour(list, (AutoFlagColour.Luminance(col) <= 0.5f) ? Color.white : Color.black);
		}
	}

	public static void SetWidgetsColour(UIWidget[] list, Color col)
	{
		if (list != null && list.Length > 0)
		{
			for (int i = 0; i < list.Length; i++)
			{
				UIWidget widget = list[i];
				// The Unity bool check skips array entries that are null or whose widget has been
				// destroyed.
				if (widget)
				{
					widget.color = new Color(col.r, col.g, col.b, widget.color.a);
				}
			}
		}
	}

	private static float Luminance(Color col)
	{
		// Each channel is raised to the power 2.2 and weighted, so black scores 0 and white scores
		// about 1.
		return 0.2126f * Mathf.Pow(col.r, 2.2f) + 0.7151f * Mathf.Pow(col.g, 2.2f) + 0.0721f * Mathf.Pow(col.b, 2.2f);
	}
}
