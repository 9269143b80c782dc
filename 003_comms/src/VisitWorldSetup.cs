/*
 * Sets up a peaceful visit to a village layout, with the given profile as the local user in the
 * defender slot. Exit leaves through ExitOverride when one is set, and otherwise returns home or
 * to the last attack. CopyTo carries that override over to another visit setup.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;
using com.torvinex.wolf.model;

public class VisitWorldSetup : WorldSetup {

    public Action ExitOverride;

    public VisitWorldSetup(VillageLayoutTO layout, PlayerProfile profile)
        : base(layout) {

        Factory = typeof(BattleEntityFactory);
        WorldSession = typeof(VisitWorldSession);

        UserPlayer = Defender;
        UserPlayer.Clide = profile.Clide;
        UserPlayer.Name = profile.Name;
        // SetProfile also copies the alliance, perks and faction from the profile.
        UserPlayer.SetProfile(profile);
    }

    public override WorldType GetWorldType() {
        return WorldType.VisitWorldType;
    }

    public override void AttachWorldComponents(TileWorld world) {
        base.AttachWorldComponents(world);
    }

    public override void CopyTo(WorldSetup target) {
        base.CopyTo(target);
        if (target is VisitWorldSetup) {
            VisitWorldSetup s = target as VisitWorldSetup;
            s.ExitOverride = ExitOverride;
        }
    }

    public void Exit() {
        if (ExitOverride == null) {
            Session.Instance.Scenes.GoToHomeOrLastAttack();
        } else {
            ExitOverride.Invoke();
        }
    }

}
