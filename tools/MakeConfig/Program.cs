// Makes the game config the client loads (TextAsset "gameconfig"): reads the readable source, JSON
// of GameConfigTO's members, and writes it as protobuf with the game's own PersistenceSerializer.
//   dotnet run --project tools/MakeConfig -- [SOURCE.json] [TARGET.bytes]
// (defaults: Resources/gameconfig.json and Resources/gameconfig.bytes of the repository)
using System;
using System.IO;
using com.torvinex.wolf.config;
using Newtonsoft.Json;

public static class Program
{
    public static int Main(string[] args)
    {
        string resources = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../Resources"));
        string source = args.Length > 0 ? args[0] : Path.Combine(resources, "gameconfig.json");
        string target = args.Length > 1 ? args[1] : Path.Combine(resources, "gameconfig.bytes");

        JsonSerializerSettings settings = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error };
        GameConfigTO config = JsonConvert.DeserializeObject<GameConfigTO>(File.ReadAllText(source), settings);

        using (FileStream file = File.Create(target))
        {
            new PersistenceSerializer().Serialize(file, config);
        }
        Console.WriteLine("wrote " + target + " (" + new FileInfo(target).Length + " bytes, version " + config.version + ")");
        return 0;
    }
}
