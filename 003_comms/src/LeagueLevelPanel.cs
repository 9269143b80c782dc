/*
 * Fills one league row with a translated title, description and icon, and marks it as current when
 * it matches the user's alliance league level.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class LeagueLevelPanel : MonoBehaviour
{
    [SerializeField]
    private UISprite icon;
    [SerializeField]
    private UILabel titleLabel;
    [SerializeField]
    private UILabel descriptionLabel;
    [SerializeField]
    private GameObject currentTag;

    public void Populate(int leagueNumber, int cellIndex)
    {
        GameObjectUtils.SetActiveIfExists(currentTag, Session.Instance.MyAlliance.Info.LeagueLevel == leagueNumber);

        // For league 2 the keys are league-2 and league-2-info.
        string index = leagueNumber.ToString();
        titleLabel.text = Lang.Tran("league-"+index);
        descriptionLabel.text = Lang.Tran("league-"+index+"-info");

        UnityAsset iconAsset = ContestUtils.GetAllianceLeagueIcon(leagueNumber);
        // Without an icon asset, the sprite is left as it was.
        if (iconAsset != null)
        {
            ResourceLoader.Instance.LoadInto(icon, iconAsset, true);
        }
    }
}
