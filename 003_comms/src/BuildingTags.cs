using UnityEngine;

/// <summary>
/// This class contains tags used in ground and building templates that are
/// hard-coded in game clients in more than one spot.
/// Add tags for attributes associated to this class and required by the
/// client code. The tags written here cannot be change arbitrarily in
/// the .xls config workbook.
/// </summary>
public static class BuildingTags {
    /// <summary>
    /// This is the HQ of the base.
    /// </summary>
    public const string Castle = "castle";

    /// <summary>
    /// This building connects to any direction with other walls, allowing
    /// a group of walls that are all connected to behave as one wall.
    /// </summary>
    public const string Wall = "wall";

    /// <summary>
    /// A building that is not free-form movable and cannot be builder-moved.
    /// </summary>
    public const string NotMovable = "notMovable";

    /// <summary>
    /// Tag attached to a spawner that is activated only when there is no
    /// other mana sink alive available, but there is mana available.
    /// </summary>
    public const string FallbackManaSink = "fallbackManaSink";

    /// <summary>
    /// A building with this tag will not be selectable as the attacker's
    /// preferred target.
    /// </summary>
    public const string NotSelectableByAttacker = "notSelectableByAttacker";

    /// <summary>
    /// Every tag the client knows about, including ones only listed for reference; the named
    /// constants above are the ones client code depends on.
    /// </summary>
    public static string[] AllTags = new string[] {
                    Castle,
                    Wall,
                    "notwall",  // Referenced for documendation purposes only
                    "ground",   // Referenced for documendation purposes only
                    NotMovable,
                    FallbackManaSink,
                    NotSelectableByAttacker,
                    "defence",
                    "resource",
                    "hidden",
                    };
}
