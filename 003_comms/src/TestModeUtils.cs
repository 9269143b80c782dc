/* Useful functions for when the game is running in test mode
 * This can be the editor (for quick testing without having to embark)
 */

public static class TestModeUtils
{
    public static TileWorld CreateTestBattleWorld()
    {
        // Builds a battle world from the "blank" campaign level; it throws if that level or its
        // layout is missing from config.
        var levelConfig = Config.Shared.GetCampaignLevelById("blank");
        var vlayout = levelConfig.layout.villageLayoutTO;
        var setup = new BattleWorldSetup(vlayout, null);
        var world = new TileWorld(setup);
        return world;
    }
}
