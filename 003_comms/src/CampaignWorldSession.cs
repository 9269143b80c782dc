/// <summary>
/// Session for a campaign battle. Paying for and saving the battle hang on its setup
/// (CampaignWorldSetup); the session shows the battle like other battles.
/// </summary>
public class CampaignWorldSession : BattleWorldSession {

    public CampaignWorldSession() {}

}
