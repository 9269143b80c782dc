// Makes the configs the client loads (TextAssets "gameconfig", "newsconfig" and "langconfig") and
// the server's ("serverconfig"): reads each readable source, JSON of GameConfigTO's (or
// NewsConfigTO's, LangConfigTO's, ServerConfigTO's) members, and writes it as protobuf with the
// game's own PersistenceSerializer.
//   dotnet run --project tools/MakeConfig -- [SOURCE.json TARGET.bytes]
// (without arguments: Resources/gameconfig.json, newsconfig.json, langconfig.json and
// serverconfig.json of the repository, each to the .bytes beside it; a source named
// newsconfig*.json is a NewsConfigTO, langconfig*.json a LangConfigTO, serverconfig*.json a
// ServerConfigTO)
using System;
using System.IO;
using com.torvinex.wolf.config;
using com.torvinex.wolf.langconfig;
using com.torvinex.wolf.newsconfig;
using com.torvinex.wolf.serverconfig;
using Newtonsoft.Json;

public static class Program
{
    public static int Main(string[] args)
    {
        string resources = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../Resources"));
        if (args.Length > 1)
        {
            Make(args[0], args[1]);
            return 0;
        }
        foreach (string name in new[] { "gameconfig", "newsconfig", "langconfig", "serverconfig" })
        {
            Make(Path.Combine(resources, name + ".json"), Path.Combine(resources, name + ".bytes"));
        }
        return 0;
    }

    static void Make(string source, string target)
    {
        string name = Path.GetFileName(source);
        Type type = name.StartsWith("newsconfig", StringComparison.Ordinal) ? typeof(NewsConfigTO)
            : name.StartsWith("langconfig", StringComparison.Ordinal) ? typeof(LangConfigTO)
            : name.StartsWith("serverconfig", StringComparison.Ordinal) ? typeof(ServerConfigTO) : typeof(GameConfigTO);
        JsonSerializerSettings settings = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error };
        object config = JsonConvert.DeserializeObject(File.ReadAllText(source), type, settings);

        using (FileStream file = File.Create(target))
        {
            new PersistenceSerializer().Serialize(file, config);
        }
        Console.WriteLine("wrote " + target + " (" + new FileInfo(target).Length + " bytes)");
    }
}
