/*
 * Sets up a campaign battle from a CampaignLevel, reusing the battle setup built from the level's
 * layout. It swaps in the campaign session type and the level's triggers, and for defend levels
 * makes the defender the user player. When the level lists troops, the constructor rewrites and
 * saves the profile's battle setup so it holds only first-shuttle troops matching those upgrade
 * paths. AttachWorldComponents hooks the director's stage changes to pay for the battle at start
 * and save campaign progress at finish. Defend levels also start immediately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class CampaignWorldSetup : BattleWorldSetup {
	/// <summary>
	/// Keeps the start-of-battle payment to at most one enqueue, whether the caller already paid or
	/// Started fires again.
	/// </summary>
	private bool alreadyPaid;
    public CampaignLevel Campaign { get; private set; }

	public PlayerCampaignNode PlayerNode { get; private set; }

	public CampaignWorldSetup(CampaignLevel campaign,
			PlayerCampaignNode playerNode = null, bool hasAlreadyPaid = false) :
            base(campaign.layout.villageLayoutTO)
    {
        WorldSession = typeof(CampaignWorldSession);
        Campaign = campaign;
		PlayerNode = playerNode;
        Layout = campaign.layout.villageLayoutTO;
        Triggers = campaign.triggers;
		alreadyPaid = hasAlreadyPaid;

        if (campaign.userIsDefender) {
            UserPlayer = Defender;
        }

        // Runs after the defender switch, so the profile goes to whichever player the user
        // controls.
        UserPlayer.SetProfile(Session.Instance.Profile);

		// The campaign name wins and the node template name is the fallback; with neither, the
		// defender keeps its current name.
		if (!String.IsNullOrEmpty(campaign.name)) {
			Defender.Name = Lang.Tran(campaign.name, campaign.name);
		} else if (playerNode != null && !String.IsNullOrEmpty(playerNode.NodeTemplate.name)) {
			Defender.Name = Lang.Tran(playerNode.NodeTemplate.name);
		}

		List<UpgradePath> troopList = campaign.troopList;
		if (troopList != null && troopList.Count > 0) {
			UserProfile profile = Session.Instance.Profile;
			BattleSetupTO setup = profile.Troops.BattleSetup;

			List<TroopShuttle> shuttles = profile.Troops.GetShuttles();
			// Only the first shuttle is consulted; Enumerable.First throws if the profile has no
			// shuttles.
			TroopShuttle shuttle = shuttles.First();
			List<TroopTemplate> shuttleTroops = shuttle.GetTroops();
			if (shuttleTroops == null) {
				shuttleTroops = new List<TroopTemplate>();
			}
			if (shuttleTroops.Count == 0) {
				// Coalesce the templates in the campaign definition to level 1 if not already selecting troops
				shuttleTroops.Add(EntityConfigUtils.FindTroopByPathAndLevel(troopList.First(), 1));
			}

			setup.troops.Clear(); // replacing whatever is in the battle setup

			// For each required path, the first shuttle troop on that path or on its rival path is
			// written to the setup, and the break keeps it to one entry per path. For example,
			// troopList [A, B] with shuttle troops on A and on B's rival yields two entries; a
			// path with no match adds none.
			foreach (UpgradePath upgradePath in troopList) {
				foreach (TroopTemplate troop in shuttleTroops) {
					if (upgradePath != null && troop != null && (upgradePath.rivalUpgradePath == troop.upgradePath || troop.upgradePath == upgradePath)) {
						setup.troops.Add(new BattleTroopTO{
							shuttleId = shuttle.template.id,
							troopConfigId = troop.id
						});
						break;
					}
				}
			}
			profile.Troops.SaveBattleSetup(setup, true);
		}
	}

	public override void AttachWorldComponents(TileWorld world) {
		base.AttachWorldComponents(world);

		if (PlayerNode != null) {
			// The handler captures world and PlayerNode. Setting alreadyPaid stops a repeated
			// Started stage from paying twice.
			world.FindComponent<BattleDirector>().StageChanged += (stage) => {
				if (stage == BattleDirectorStage.Started) {
					if (!alreadyPaid) {
						comms.PayForBattleCommand.EnqueueForCampaign(PlayerNode);
						alreadyPaid = true;
					}
				} else if (stage == BattleDirectorStage.Finished) {
					comms.SaveCampaignCommand.CreateAndEnqueue(PlayerNode, world);
				}
			};
		}

        if (Campaign.userIsDefender) {
            // Relies on the base AttachWorldComponents having already added the BattleDirector.
            BattleDirector bd = world.FindComponent<BattleDirector>();
            bd.StartImmediately = true;
        }
    }

    public override BattleType GetBattleType() {
        return BattleType.BTCampaign;
    }

    public override bool ShouldViewRegisterModels() {
        // A null Campaign defaults to registering views.
        return Campaign != null ? Campaign.preRegisterViews : true;
    }

    public override CampaignNode GetCampaignNode() {
        return PlayerNode != null ? PlayerNode.NodeTemplate : null;
    }

}
