/*
 * Starts an offline session when this scene object starts. It replaces any existing Session and
 * makes sure the app is initialised. It then either opens a debug battle built from the player's
 * own profile or begins mocked play.
 */
using UnityEngine;
using comms;

public class OfflineLogin : MonoBehaviour
{
    public bool BattleSelf = false;

    void Start()
    {
        // only one session should exist
        if (Session.Exists)
            Session.Instance.Destroy();

        App.EnsureInit();

        // With BattleSelf set, the battle setup is built from the player's own freshly loaded
        // profile, with rewards filled in and the intro skipped.
        if (BattleSelf)
        {
            var profile = Session.Instance.InitUserProfile();
            var setup = AttackPlayerCommand.CreateDebugBattleSetup(profile, false);
            setup.PopulateRewardsForBattleZone();
            setup.BattleIntro = false;
            Session.Instance.Scenes.GoToWorldSetup(setup);
        }
        else
            Session.Instance.StartPlayingMocked();
    }
}
