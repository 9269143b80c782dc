/*
 * Holds one player's identity, colour, perks, alliance and faction within a world, set either
 * field by field or all at once from a profile.
 */
using System;
using UnityEngine;

public class WorldPlayerInfo {

    public int Index;
    public Color Color;
    public PlayerProfile Profile;
    public string Clide;
    public string Name = string.Empty;
    public Alliance Alliance;

    public PerksCollection Perks;
    public PlayerFaction Faction;

    public WorldPlayerInfo(int index, PlayerProfile profile, PlayerFaction faction = null) {
        Index = index;
        if (profile != null) {
            SetProfile(profile);
        }
		if (faction != null) {
			Faction = faction;
		}
    }

    /// <summary>
    /// Overwrites clide, alliance, perks and faction from the profile, including any faction given
    /// to the constructor. Name changes only if the profile's name is non-empty.
    /// </summary>
    public void SetProfile(PlayerProfile profile) {
        Profile = profile;
        if (!string.IsNullOrEmpty(profile.Name)) {
            Name = profile.Name;
        }
        Clide = profile.Clide;
        Alliance = profile.Alliance;
        Perks = profile.Perks;
        Faction = profile.Faction;
    }

}
