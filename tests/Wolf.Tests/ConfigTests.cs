/*
 * Builds a small GameConfigTO and sends it through a protobuf-net copy. It then checks that
 * GameConfig resolves what the copy holds: the campaign level's layout, the building it places,
 * and a troop whose VFX set is named only by id.
 */
using System.Linq;
using com.torvinex.wolf.config;
using Xunit;

public class ConfigTests
{
	/// <summary>
	/// The config job: a GameConfigTO, as it comes off the wire, becomes the GameConfig the client
	/// looks everything up in (GameConfigHandle does new GameConfig(to)).
	/// </summary>
	[Fact]
	public void GameConfigResolvesCampaignLayoutBuildingAndTroop()
	{
		var to = new GameConfigTO();
		to.buildings.Add(new BuildingTemplateTO { id = "castle", width = 3, entity = new EntityTemplateTO { hp = 500 } });
		var vfx = new VFXSetTemplateTO { id = "knight-fx" };
		vfx.vfx.Add(new VFXTemplateTO { vfxType = VFXNodeType.TroopWalk });
		to.vfxSetTemplates.Add(vfx);
		to.troops.Add(new TroopTemplateTO { id = "knight", mainVFXSet = "knight-fx", entity = new EntityTemplateTO { hp = 80 } });
		var layout = new VillageLayoutTO();
		layout.entities.Add(new LayoutEntityTO { type = LayoutEntityType.Building, entityId = "castle", x = 4, y = 5 });
		to.campaignLevels.Add(new CampaignLevelTO { id = "start-1-a", layout = layout });

		// DeepClone writes and reads back the object, so GameConfig is built from what came
		// through serialization rather than from the objects made above.
		var config = new GameConfig(ProtoBuf.Serializer.DeepClone(to));

		VillageLayout level = config.GetCampaignLevelById("start-1-a").layout;
		LayoutEntityTO placed = level.entities.Single().layoutEntityTO;
		// The layout wrapper's entity holds the same LayoutEntityTO object as the layout's own TO
		// list, not a copy of it.
		Assert.Same(placed, level.villageLayoutTO.entities.Single());
		Assert.Equal(("castle", 4f, 5f), (placed.entityId, placed.x, placed.y));

		BuildingTemplate castle = config.GetBuildingById(placed.entityId);
		Assert.Equal((3, 500), (castle.width, castle.hp));

		TroopTemplate knight = config.GetTroopById("knight");
		Assert.Equal(80, knight.hp);
		// mainVFXSet is given as the id "knight-fx" and comes back as the resolved set, with its
		// one TroopWalk node.
		Assert.Equal(VFXNodeType.TroopWalk, knight.mainVFXSet.vfx.Single().vfxType);
	}
}
