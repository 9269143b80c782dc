/*
 * Tags a result-screen section with the battle type it belongs to and maps a battle director to
 * one of those types. Being on defense takes priority over the setup's type, and any unmapped type
 * becomes Unknown.
 */
using UnityEngine;
public class BattleResultSection : MonoBehaviour
{
    public enum EBattleType
    {
        Unknown = 0,
        PVP,
        PVE,
        War,
        DefenceReplay
    }

    /// <summary>
    /// Compared with GetBattleType in BattleResultScreen to choose the single active section.
    /// </summary>
    [SerializeField]
    internal EBattleType battleType;

    internal static BattleResultSection.EBattleType GetBattleType(BattleDirector director)
    {
        if (director.UserOnDefense)
        {
            return EBattleType.DefenceReplay;
        }
        switch (director.Setup.GetBattleType())
        {
            case com.torvinex.wolf.config.BattleType.BTCampaign:
                return EBattleType.PVE;
            case com.torvinex.wolf.config.BattleType.BTWar:
                return EBattleType.War;
            case com.torvinex.wolf.config.BattleType.BTPvP:
                return EBattleType.PVP;
            default:
                return EBattleType.Unknown;

        }
    }
}
