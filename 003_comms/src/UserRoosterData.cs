/*
 * Stores rooster values as ints keyed by RoosterType name, or by the "vt_" prefix plus a troop id
 * for viewed troops. PopulateFromTO rebuilds the dictionary from profileExtra. Each setter creates
 * the dictionary if it is missing and, unless told not to, enqueues UpdateRoostersCommand with the
 * whole dictionary. Getters return 0, or the time for timestamp zero, when a key is absent.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;
using JsonFx.Json;


public class UserRoosterData : PlayerComponent {
    private const string TROOP_VIEWED_PREFIX = "vt_";

    private Dictionary<string, int> roosterData;

    /// INHERITED METHODS

    public override void PopulateFromTO(PlayerTO to) {
        base.PopulateFromTO(to);
        // Loading replaces every earlier value, including any set before the load.
        roosterData = new Dictionary<string, int>();
        if( to.profileExtra != null && to.profileExtra.roosterData != null ) {
            foreach( RoosterDataTO rDataTO in to.profileExtra.roosterData ) {
                try {
                    if( rDataTO.roosterId.StartsWith(TROOP_VIEWED_PREFIX) ) {
                        roosterData[rDataTO.roosterId] = rDataTO.roosterValue;
                    }
                    else {
                    // Enum.Parse throws on ids that are not members of RoosterType. The catch logs
                    // them and moves on to the next entry. ToString makes the key match what the
                    // getters look up.
                    RoosterType roosterType = (RoosterType) Enum.Parse(typeof(RoosterType), rDataTO.roosterId);
                    roosterData[roosterType.ToString()] = rDataTO.roosterValue;
                    }
                }
                catch( Exception e ) {
                    Logger.ErrorCh( Logger.UI, 35, "Error trying to parse rooster " + rDataTO.roosterId + ": " + e );
                }
            }
        }
    }

    private void SaveRoosters() {
        UpdateRoostersCommand.TryCreateAndEnqueue( roosterData );
    }

    /// PUBLIC METHODS
    public void SetRoosterToCurrentTime(RoosterType rooster,  bool andSave = true) {
        if( roosterData == null ) {
            roosterData = new Dictionary<string, int>();
        }
        // Time roosters are stored in the seconds form that GetRoosterValueAsTime converts back.
        roosterData[rooster.ToString()] = DateUtils.DateTimeToUnixMSTimestampSeconds(ServerTime.Instance.GetCurrentTime());

        if( andSave ) {
            SaveRoosters();
        }
    }

    public DateTime GetRoosterValueAsTime( RoosterType rooster ) {
        if( roosterData != null &&  roosterData.ContainsKey( rooster.ToString() ) ) {
            return DateUtils.UnixTimeStampSecondsToDateTime(roosterData[rooster.ToString()]);
        }
        else
        {
            return DateUtils.UnixTimeStampToDateTime(0);
        }
    }

    public void SetRoosterCount( RoosterType rooster, int count,  bool andSave = true ) {
        if( roosterData == null ) {
            roosterData = new Dictionary<string, int>();
        }
        // A save is sent only for a new key or a changed value. For example, setting a count of 3
        // when 3 is already stored does nothing.
        if( !roosterData.ContainsKey(rooster.ToString()) || roosterData[rooster.ToString()] != count ) {
            roosterData[rooster.ToString()] = count;
            if( andSave ) {
                SaveRoosters();
            }
        }
    }

    public int GetRoosterValue(RoosterType rooster) {
        if (roosterData != null && roosterData.ContainsKey(rooster.ToString())) {
            return roosterData[rooster.ToString()];
        } else {
            return 0;
        }
    }

    public bool HasTroopBeenViewed( string id ) {
        // Only a value above zero counts as viewed. SetTroopViewed always writes 1.
        return roosterData != null && roosterData.ContainsKey( TROOP_VIEWED_PREFIX + id ) && roosterData[TROOP_VIEWED_PREFIX + id] > 0;
    }

    public void SetTroopViewed( string id, bool andSave = true ) {
        if (roosterData == null) {
            roosterData = new Dictionary<string, int>();
        }
        roosterData[TROOP_VIEWED_PREFIX + id] = 1;
        if (andSave) {
            SaveRoosters();
        }
    }
}
