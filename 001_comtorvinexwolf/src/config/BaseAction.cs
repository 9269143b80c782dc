/*
 * Builds the runtime action object for a BaseActionTO, whose action fields are each tested below
 * against a matching action type. CreateAndPopulate checks those fields in a fixed order and
 * creates, through that type's CreateStub, the type for the first field that is set. If none is
 * set it falls back to a plain BaseAction. It then calls the virtual Populate on the result, so
 * the TO is stored through whatever Populate override the chosen type has.
 */
using System.Linq;



namespace com.torvinex.wolf.config
{
    /// <summary>
    ///  The base class for all actions. It wraps a BaseActionTO and, when created from one,
    ///  is replaced by the specialised action matching whichever action field of the TransferObject is set.
    /// </summary>
    public class BaseAction
    {
        /// <summary>
        /// Set only by the constructor, and private, so derived actions cannot read it through this
        /// field.
        /// </summary>
        private GameConfig root;

        public BaseActionTO baseActionTO;

        /// <summary>
        /// Stores only the root and leaves baseActionTO null; code that calls this directly must
        /// call Populate before reading baseActionTO.
        /// </summary>
        public BaseAction(GameConfig root, BaseActionTO baseActionTO) => this.root = root;

        /// <summary>
        /// Returns null for a null TO. Each check below also requires result to still be null, so
        /// once one field matches, every later check is skipped. The first set field in this order
        /// decides the type, even when a TO has several fields set.
        /// </summary>
        public static BaseAction CreateAndPopulate(GameConfig root, BaseActionTO baseActionTO)
        {
            BaseAction result = null;
            if (baseActionTO != null)
            {
                // ActivateUiAction is checked first, so a TO with it set becomes an
                // ActivateUiAction whatever other action fields are filled.
                if (result == null && baseActionTO.ActivateUiAction != null)
                {
                    result = ActivateUiAction.CreateStub(root, baseActionTO);
                }

                // The checks follow the alphabetical order of the field names. A new action kind
                // added at its sorted place takes precedence over every kind checked after it when
                // a TO sets both.
                if (result == null && baseActionTO.AddUiPrefabAction != null)
                {
                    result = AddUiPrefabAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.AnalyticAction != null)
                {
                    result = AnalyticAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.AskForPushPermissionAction != null)
                {
                    result = AskForPushPermissionAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.CloseDialogAction != null)
                {
                    result = CloseDialogAction.CreateStub(root, baseActionTO);
                }

                // Example: with both DemonstrateDragAction and DialogueAction set, this check
                // matches and the DialogueAction field is never looked at.
                if (result == null && baseActionTO.DemonstrateDragAction != null)
                {
                    result = DemonstrateDragAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.DialogueAction != null)
                {
                    result = DialogueAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.EndBattleAction != null)
                {
                    result = EndBattleAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.FakeBattleTimeAction != null)
                {
                    result = FakeBattleTimeAction.CreateStub(root, baseActionTO);
                }

                // The Goto checks run one after another, so a TO carrying both GotoShopAction and
                // GotoURLAction becomes a GotoShopAction.
                if (result == null && baseActionTO.GotoCampaignAction != null)
                {
                    result = GotoCampaignAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.GotoHomeworldAction != null)
                {
                    result = GotoHomeworldAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.GotoShopAction != null)
                {
                    result = GotoShopAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.GotoURLAction != null)
                {
                    result = GotoURLAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.GotoWorldMapAction != null)
                {
                    result = GotoWorldMapAction.CreateStub(root, baseActionTO);
                }

                // Building, Ui and World highlights are tried in that order, so when several
                // highlight fields are set, only the first one takes effect.
                if(result == null && baseActionTO.HighlightBuildingAction != null)
                {
                    result = HighlightBuildingAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.HighlightUiAction != null)
                {
                    result = HighlightUiAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.HighlightWorldAction != null)
                {
                    result = HighlightWorldAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.InvalidateContextAction != null)
                {
                    result = InvalidateContextAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.LockCameraAction != null)
                {
                    result = LockCameraAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.ManaAction != null)
                {
                    result = ManaAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.OpenDialogAction != null)
                {
                    result = OpenDialogAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.PanCameraAction != null)
                {
                    result = PanCameraAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.PromptAction != null)
                {
                    result = PromptAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.RandomNameAction != null)
                {
                    result = RandomNameAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.RemoveUiPrefabAction != null)
                {
                    result = RemoveUiPrefabAction.CreateStub(root, baseActionTO);
                }

                if(result == null && baseActionTO.SetDeployZone != null)
                {
                    result = SetDeployZone.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.SetHudAction != null)
                {
                    result = SetHudAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.SetSwitchAction != null)
                {
                    result = SetSwitchAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.ShakeCameraAction != null)
                {
                    result = ShakeCameraAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.ShowNewsFeedStoryAction != null)
                {
                    result = ShowNewsFeedStoryAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.ShowReplayAction != null)
                {
                    result = ShowReplayAction.CreateStub(root, baseActionTO);
                }

                if(result == null && baseActionTO.SpawnCanvasEnvironmentalVfxAction != null)
                {
                    result = SpawnCanvasEnvironmentalVfxAction.CreateStub(root, baseActionTO);
                }

                if(result == null && baseActionTO.StoreDirectionAction != null)
                {
                    result = StoreDirectionAction.CreateStub(root, baseActionTO);
                }

                if(result == null && baseActionTO.UseBoostAction != null)
                {
                    result = UseBoostAction.CreateStub(root, baseActionTO);
                }

                // WaitAction comes before the World checks, so a TO with both WaitAction and
                // WorldWaitAction set yields a WaitAction.
                if (result == null && baseActionTO.WaitAction != null)
                {
                    result = WaitAction.CreateStub(root, baseActionTO);
                }

                // The six World checks follow in name order, WorldAbilityAction first and
                // WorldWaitAction last.
                if (result == null && baseActionTO.WorldAbilityAction != null)
                {
                    result = WorldAbilityAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.WorldBattleParamsAction != null)
                {
                    result = WorldBattleParamsAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.WorldGameEventAction != null)
                {
                    result = WorldGameEventAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.WorldPauseAction != null)
                {
                    result = WorldPauseAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.WorldVariableAction != null)
                {
                    result = WorldVariableAction.CreateStub(root, baseActionTO);
                }

                if (result == null && baseActionTO.WorldWaitAction != null)
                {
                    result = WorldWaitAction.CreateStub(root, baseActionTO);
                }

                // ZoomCameraAction is checked last, so it is chosen only when no other action
                // field is set.
                if (result == null && baseActionTO.ZoomCameraAction != null)
                {
                    result = ZoomCameraAction.CreateStub(root, baseActionTO);
                }

                // With no action field set, a plain BaseAction is used, so every non-null TO
                // produces an object rather than null.
                if (result == null)
                {
                    result = new BaseAction(root, baseActionTO);
                }

                if (result != null)
                {
                    // Populate is virtual, so this runs the override of the concrete type chosen
                    // above. The base constructor leaves baseActionTO unset, so for a plain
                    // BaseAction this call is what stores it.
                    result.Populate(baseActionTO);
                }                
            }
            // Null only when baseActionTO was null.
            return result;
        }

        /// <summary>
        /// Overrides replace this body, and one that does not call the base version leaves
        /// baseActionTO unset.
        /// </summary>
        public virtual void Populate(BaseActionTO baseActionTO)
        {
            this.baseActionTO = baseActionTO;
        }

    }
}
