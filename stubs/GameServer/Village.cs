// Part of the stand-in for the game's server (see Server.cs): the player's village layout.
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// The village requests change the kept layout the way the client's buildings write it: a
	/// building at work has an upgrade start time and the target template (none for a removal);
	/// finishing replaces the template by the target or removes the building.
	/// </summary>
	public partial class GameService
	{
		private void RegisterVillage()
		{
			On(ReqRepType.BuyBuilding, BuyBuilding);
			On(ReqRepType.UpgradeBuilding, UpgradeBuilding);
			On(ReqRepType.FinishBuilding, c => FinishWork(c, c.req.finishBuilding != null ? c.req.finishBuilding.buildingId : 0,
				c.req.finishBuilding != null ? c.req.finishBuilding.rewards : null, () => c.resp.finishBuilding = new RespFinishBuilding()));
			On(ReqRepType.PayToSkipBuilding, c => FinishWork(c, c.req.payToSkipBuilding != null ? c.req.payToSkipBuilding.buildingId : 0,
				c.req.payToSkipBuilding != null ? c.req.payToSkipBuilding.rewards : null, () => c.resp.payToSkipBuilding = new RespPayToSkipBuilding()));
			On(ReqRepType.HarvestResource, HarvestResource);
			On(ReqRepType.HarvestStones, HarvestStones);
			On(ReqRepType.BuyResource, BuyResource);
			On(ReqRepType.ChargeBuilding, ChargeBuilding);
			On(ReqRepType.SwitchBuildingVariant, SwitchBuildingVariant);
			On(ReqRepType.ChangeBuilding, ChangeBuilding);
			On(ReqRepType.EditVillage, EditVillage);
			On(ReqRepType.AssignTroopToBuilding, AssignTroopToBuilding);
		}

		internal static LayoutEntityTO FindBuilding(PlayerTO state, long id)
		{
			return state.villageLayout != null
				? state.villageLayout.entities.Find(e => e.type == LayoutEntityType.Building && e.id == id) : null;
		}

		internal BuildingTemplateTO BuildingTemplate(string id)
		{
			return Cfg.buildings.Find(b => b.id == id);
		}

		private static BuildingStateTO StateOf(LayoutEntityTO entity)
		{
			if (entity.building == null)
			{
				entity.building = new BuildingStateTO();
			}
			return entity.building;
		}

		/// <summary>
		/// A new building of the template at the place, at work on being built.
		/// </summary>
		private void BuyBuilding(Call c)
		{
			ReqBuyBuilding req = c.req.buyBuilding;
			if (req == null || BuildingTemplate(req.targetTemplateId) == null)
			{
				c.Fail("No building template " + (req != null ? req.targetTemplateId : ""));
				return;
			}
			if (FindBuilding(c.State, req.buildingId) != null)
			{
				c.Fail("Building id " + req.buildingId + " is taken");
				return;
			}
			c.State.villageLayout.entities.Add(new LayoutEntityTO
			{
				type = LayoutEntityType.Building,
				entityId = req.targetTemplateId,
				id = (uint)req.buildingId,
				x = req.x,
				y = req.y,
				building = new BuildingStateTO { upgradeTargetId = req.targetTemplateId, upgradeStartTime = req.startTime }
			});
			c.resp.buyBuilding = new RespBuyBuilding();
		}

		/// <summary>
		/// An upgrade to the target template, or a removal when there is none.
		/// </summary>
		private void UpgradeBuilding(Call c)
		{
			ReqUpgradeBuilding req = c.req.upgradeBuilding;
			LayoutEntityTO entity = req != null ? FindBuilding(c.State, req.buildingId) : null;
			if (entity == null)
			{
				c.Fail("No building " + (req != null ? req.buildingId : 0));
				return;
			}
			if (!string.IsNullOrEmpty(req.upgradeTargetTemplateId) && BuildingTemplate(req.upgradeTargetTemplateId) == null)
			{
				c.Fail("No building template " + req.upgradeTargetTemplateId);
				return;
			}
			if (StateOf(entity).upgradeStartTime > 0)
			{
				c.Fail("Building " + req.buildingId + " is already at work");
				return;
			}
			StateOf(entity).upgradeStartTime = req.startTime;
			StateOf(entity).upgradeTargetId = req.upgradeTargetTemplateId;
			c.resp.upgradeBuilding = new RespUpgradeBuilding();
		}

		/// <summary>
		/// The work of the building ends: built, upgraded to its target or removed; the rewards it
		/// gave are kept.
		/// </summary>
		private void FinishWork(Call c, int buildingId, List<BaseRewardTO> rewards, System.Action answer)
		{
			LayoutEntityTO entity = FindBuilding(c.State, buildingId);
			if (entity == null || entity.building == null || entity.building.upgradeStartTime <= 0)
			{
				c.Fail("No building at work with id " + buildingId);
				return;
			}
			if (string.IsNullOrEmpty(entity.building.upgradeTargetId))
			{
				c.State.villageLayout.entities.Remove(entity);
			}
			else
			{
				if (entity.building.upgradeTargetId == entity.entityId)
				{
					// A new building produces from when it is built.
					entity.building.lastHarvestTime = Now();
				}
				entity.entityId = entity.building.upgradeTargetId;
				entity.building.upgradeTargetId = null;
				entity.building.upgradeStartTime = 0;
			}
			if (rewards != null)
			{
				foreach (BaseRewardTO reward in rewards)
				{
					ApplyReward(c.player, reward, null);
				}
			}
			answer();
		}

		private void HarvestResource(Call c)
		{
			ReqHarvestResource req = c.req.harvestResource;
			LayoutEntityTO entity = req != null ? FindBuilding(c.State, req.buildingId) : null;
			if (entity == null)
			{
				c.Fail("No building " + (req != null ? req.buildingId : 0));
				return;
			}
			StateOf(entity).lastHarvestTime = req.harvestTime;
			c.resp.harvestResource = new RespHarvestResource();
		}

		private void HarvestStones(Call c)
		{
			if (c.req.harvestStones == null)
			{
				c.Fail("No harvest given");
				return;
			}
			c.State.profileExtra.stonesHarvestTime = c.req.harvestStones.harvestTime;
			c.resp.harvestStones = new RespHarvestStones();
		}

		/// <summary>
		/// The exchange is in the reported resources; the request must name both sides.
		/// </summary>
		private void BuyResource(Call c)
		{
			ReqBuyResource req = c.req.buyResource;
			if (req == null || req.purchaseResource == null || req.spendResource == null)
			{
				c.Fail("No resources given");
				return;
			}
			c.resp.buyResource = new RespBuyResource();
		}

		private void ChargeBuilding(Call c)
		{
			ReqChargeBuilding req = c.req.chargeBuilding;
			LayoutEntityTO entity = req != null ? FindBuilding(c.State, req.buildingId) : null;
			if (entity == null)
			{
				c.Fail("No building " + (req != null ? req.buildingId : 0));
				return;
			}
			StateOf(entity).charges = req.newCharge;
			StateOf(entity).chargedTime = req.startTime;
			c.resp.chargeBuilding = new RespChargeBuilding();
		}

		private void SwitchBuildingVariant(Call c)
		{
			ReqSwitchBuildingVariant req = c.req.switchBuildingVariant;
			LayoutEntityTO entity = req != null ? FindBuilding(c.State, req.buildingId) : null;
			if (entity == null)
			{
				c.Fail("No building " + (req != null ? req.buildingId : 0));
				return;
			}
			StateOf(entity).variant = req.variantId;
			c.resp.switchBuildingVariant = new RespSwitchBuildingVariant();
		}

		private void ChangeBuilding(Call c)
		{
			if (c.req.changeBuilding != null)
			{
				foreach (ChangeBuildingTO change in c.req.changeBuilding.buildingsToChange)
				{
					if (FindBuilding(c.State, change.buildingId) == null)
					{
						c.Fail("No building " + change.buildingId);
						return;
					}
				}
			}
			c.resp.changeBuilding = new RespChangeBuilding();
		}

		/// <summary>
		/// All the moved buildings must be there; then each takes its new place.
		/// </summary>
		private void EditVillage(Call c)
		{
			List<MoveBuildingTO> moves = c.req.editVillage != null ? c.req.editVillage.moveBuildings : new List<MoveBuildingTO>();
			MoveBuildingTO missing = moves.Find(m => FindBuilding(c.State, m.id) == null);
			if (missing != null)
			{
				c.Fail("No building " + missing.id);
				return;
			}
			foreach (MoveBuildingTO move in moves)
			{
				LayoutEntityTO entity = FindBuilding(c.State, move.id);
				entity.x = move.newX;
				entity.y = move.newY;
			}
			c.resp.editVillage = new RespEditVillage();
		}

		/// <summary>
		/// The troop (none: nobody) holds the building; any other troop there leaves it.
		/// </summary>
		private void AssignTroopToBuilding(Call c)
		{
			ReqAssignTroopToBuilding req = c.req.assignTroopToBuilding;
			if (req == null || FindBuilding(c.State, req.buildingId) == null)
			{
				c.Fail("No building " + (req != null ? req.buildingId : 0));
				return;
			}
			TroopLevelTO troop = null;
			if (!string.IsNullOrEmpty(req.troopId))
			{
				troop = FindTroop(c.State, req.troopId);
				if (troop == null)
				{
					c.Fail("No troop " + req.troopId);
					return;
				}
			}
			foreach (TroopLevelTO level in c.State.troopLevels.levels)
			{
				if (level.assignedBuildingId == req.buildingId)
				{
					level.assignedBuildingId = 0;
				}
			}
			if (troop != null)
			{
				troop.assignedBuildingId = req.buildingId;
			}
			c.resp.assignTroopToBuilding = new RespAssignTroopToBuilding();
		}
	}
}
