/*
 * Shows PvP streak text on the result screen when the world setup is a PVPWorldSetup flagged to
 * advance the battle stage; for any other battle the label is emptied and the honour total hidden.
 * On a win it shows the streak including this battle, the next streak chest if one is configured,
 * and the profile's accumulated streak honour. On a loss it reports either a broken streak or no
 * streak.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleResultInfoStreak : BattleResultInfo
{
    [SerializeField]
    UILabel StreakLabel;
    [SerializeField]
    UILabel StreakInfo;
    [SerializeField]
    ResourceAmountSymbol TotalHonorSymbol;

    public override void Setup(BattleDirector director)
    {
        Logger.InfoCh("UI", GetType().Name + ".Setup");

        // The info line is hidden up front and shown again only when a next chest config with a
        // chest is found.
        StreakInfo.SetActiveIfExists(false);
        var won = director.UserWon;
        var pvpSetup = director.World.Setup as PVPWorldSetup;
        if (pvpSetup != null && pvpSetup.AdvancePvpBattleStage)
        {            
            TotalHonorSymbol.SetActiveIfExists(won);
            if (won)
            {
                // The label counts this win on top of BattleStreak, so a stored 4 shows as 5.
                StreakLabel.Populate(() =>
                    Lang.Tran("battle-streak-now", "streak", (pvpSetup.BattleStreak + 1).AddCommasToNumber(), "[F9D385][streak] Streak!"));
                var profile = Session.Instance.Profile;
                var nextPvpBattleConfig = ConfigUtils.FindNextPvpBattleConfigWithChest(profile.CastleLevel, pvpSetup.BattleStreak);
                if (nextPvpBattleConfig != null && nextPvpBattleConfig.chest != null)
                {
                    // Uses the larger of the profile's recorded streak and the config's battle
                    // stage, then displays that value plus one; for example, a record of 7 and a
                    // stage of 5 show streak 8.
                    var battleStreak = profile.Records.BattleStreak > nextPvpBattleConfig.battleStage ? (int)profile.Records.BattleStreak : (int)nextPvpBattleConfig.battleStage;

                    StreakInfo.Populate(
                        Lang.Tran("chest-at-streak", new Dictionary<string, string>
                        {
                            {"chest", Lang.Tran(nextPvpBattleConfig.chest.name)},
                            {"streak", (battleStreak + 1).AddCommasToNumber()}
                        }, "[chest] at streak [streak]"));
                    StreakInfo.SetActiveIfExists(true);
                }
                if (TotalHonorSymbol != null)
                {
                    TotalHonorSymbol.SetType(ResourceType.Honour);
                    TotalHonorSymbol.SetAmount(profile.profileExtraTo.streakTotalHonor);
                }
            }
            else if (pvpSetup.BattleStreak > 0)
            {
                // A loss after at least one win shows the streak that was lost, without adding
                // one.
                StreakLabel.Populate(() =>
                    Lang.Tran("battle-streak-broken", "streak", pvpSetup.BattleStreak.AddCommasToNumber(), "[FF0000][streak] Streak Broken"));
            }
            else
            {
                // With no streak to lose, BattleStreak + 1 is still passed in, but the fallback
                // text does not use it.
                StreakLabel.Populate(() =>
                    Lang.Tran("battle-streak-firstFailedNow", "streak", (pvpSetup.BattleStreak + 1).AddCommasToNumber(), "[F9D385]No Streak!"));
            }
        }
        else
        {
            StreakLabel.Populate(string.Empty);
            TotalHonorSymbol.SetActiveIfExists(false);
        }
    }
}
