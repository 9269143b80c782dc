/*
 * Saves and loads objects with protobuf through PersistenceSerializer, in a folder per environment
 * under the persistent data path. The folder is created when needed. Save and Load log their
 * errors instead of throwing them. Load returns null when the file is missing or cannot be read.
 * Delete and HasFile pass the path straight to the file system.
 */
using System;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;

public static class ProtobufPersistence
{
    public static void Save<T>(T obj, string path)
    {
		var model = new PersistenceSerializer();
        var filename = GetFilename(path);

        try
        {
			// File.Create replaces an existing file, so each save overwrites the previous one.
			using (var file = File.Create(filename))
            {
				model.Serialize(file, obj);
				file.Close();
            }
        }
        catch (Exception e)
		{
            Logger.WarnCh("persist", "Failed to save ", obj, " to ", path, ": ", e);
        }
    }

	public static void Delete(string path)
	{
		var filename = GetFilename(path);
	    // Exceptions are not caught here, unlike in Save and Load.
	    File.Delete(filename);
	}

	public static bool HasFile(string path)
	{
		var filename = GetFilename(path);
		return File.Exists(filename);
	}

	public static T Load<T>(string path)
        where T : class
    {
        var model = new PersistenceSerializer();

        var filename = GetFilename(path);

        if (!File.Exists(filename))
        {
            return null;
        }

		T result = null;
        try
        {
            using (var file = File.OpenRead(filename))
            {
                // A failed deserialize leaves result null, so the caller sees the same value as
                // for a missing file.
                result = (T)model.Deserialize(file, null, typeof(T));
            }
        }
		catch(Exception e)
        {
            Logger.WarnCh("persist", "Failed to load ", typeof(T), " from ", filename, ":", e);
        }
		return result;
    }

    private static string GetFilename(string path)
    {
        // Each environment gets its own folder, so environments do not read each other's saves.
        string folder = System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, EnvironmentPrefs.environment);
        System.IO.Directory.CreateDirectory(folder);
        return System.IO.Path.Combine(folder, path);
    }
}
