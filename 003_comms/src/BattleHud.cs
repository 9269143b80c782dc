/// <summary>
/// The HUD of a battle the player fights (the battle HUD prefab's component): the shared battle
/// HUD with the deploy bar, and a retreat for its exit.
/// </summary>
public class BattleHud : BaseBattleHud
{
    public BattleDeployer Deployer;

    public override string GetExitText()
    {
        return Lang.Tran("question-exit-battle", "Retreat?");
    }

    public override string GetExitButtonText()
    {
        return Lang.Tran("button-exit-battle", "Retreat");
    }
}
