/// <summary>
/// Works out the count a badge (rooster) shows.
/// </summary>
public delegate int RoosterDelegate();
