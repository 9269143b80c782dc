using System.Collections;

/// <summary>
/// Session for a battle that is not saved to the server as a player-versus-player raid (test and
/// debug battles): the side bar goes, the intro screen shows before the view loads and the battle
/// HUD and intro camera come up after.
/// </summary>
public class BattleWorldSession : WorldSessionTyped<BattleWorldSetup> {

    public BattleWorldSession() {}

    public override IEnumerator OnBeforeWorldViewLoaded() {
        SideBar.Remove();
        return BeforeBattleViewLoadedTask();
    }

    override public IEnumerator OnAfterWorldViewLoaded(WorldView worldView) {
        return AfterBattleViewLoadedTask(worldView);
    }

}
