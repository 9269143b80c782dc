/*
 * Static gate for simulation log output. Messages are built by delegates only when logging is
 * enabled, can be narrowed to listed entities, and go to the tileworld channel.
 */
using System.Collections.Generic;

public class TileLogger
{
    public static bool Enabled = false;

    /// <summary>
    /// Gates only the LogNav overloads, which still need Enabled to be true.
    /// </summary>
    public static bool NavEnabled = true;
    /// <summary>
    /// When empty, entity logs are not filtered; the Log overload that takes no entity ignores this
    /// list.
    /// </summary>
    public static readonly List<TileEntity> EntitiesFilter = new List<TileEntity>();

    public delegate string TileLogHandler();

    public static void Log(TileLogHandler handler)
    {
        if (Enabled && handler != null)
        {
            var message = handler();
            if (message != null)
                Logger.LogCh("tileworld", message);
        }
    }

    public static void Log(EntityComponent component, TileLogHandler handler)
    {
        Log(component.Entity, handler);
    }

    // Filters log by entity if possible.
    public static void Log(TileEntity entity, TileLogHandler handler)
    {
        if (Enabled && handler != null)
        {
            if (EntitiesFilter.Count == 0 || EntitiesFilter.Contains(entity))
            {
                var message = handler();
                // A handler that returns null writes nothing; otherwise the entity's ToString text
                // prefixes the message.
                if (message != null)
                    Logger.LogCh("tileworld", entity + " " + message);
            }
        }
    }

    // Filters log by entity if possible.
    public static void LogNav(EntityComponent component, TileLogHandler handler)
    {
        if (NavEnabled)
        {
            Log(component.Entity, handler);
        }
    }

    // Filters log by entity if possible.
    public static void LogNav(TileEntity entity, TileLogHandler handler)
    {
        if (NavEnabled)
        {
            Log(entity, handler);
        }
    }
}
