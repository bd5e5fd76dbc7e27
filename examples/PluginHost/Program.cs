using System.Text.Json.Nodes;

namespace PluginHost;

/// <summary>
/// Usage: PluginHost [--datastore FILE] PLUGIN.dll... STEP...
///   Service.operation [JSON]   call an operation of a loaded plug-in and print its JSON result ("{}" when no JSON follows)
///   --set KEY=JSON             change a DataStore key and raise DataStore.change to the attached handlers
///   --sleep SECONDS            wait, e.g. while a started service works
/// Each plug-in is initialised first (its description is printed); at the end the host signals every plug-in's quit event.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        var plugins = new List<LoadedPlugin>();
        string dataStore = System.IO.Path.Combine(AppContext.BaseDirectory, "datastore.json");
        int i = 0;
        for (; i < args.Length; i++)
        {
            if (args[i] == "--datastore" && i + 1 < args.Length)
                dataStore = args[++i];
            else if (args[i].EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                plugins.Add(LoadedPlugin.Load(args[i]));
            else
                break;
        }
        if (plugins.Count == 0)
        {
            Console.Error.WriteLine("Usage: PluginHost [--datastore FILE] PLUGIN.dll... [Service.operation [JSON] | --set KEY=JSON | --sleep SECONDS]...");
            return 2;
        }

        Platform.LoadDataStore(dataStore);
        foreach (LoadedPlugin plugin in plugins)
        {
            Console.WriteLine($"> init {System.IO.Path.GetFileName(plugin.Path)}");
            Console.WriteLine(plugin.Init());
        }

        for (; i < args.Length; i++)
        {
            string step = args[i];
            if (step == "--sleep" && i + 1 < args.Length)
            {
                Thread.Sleep(TimeSpan.FromSeconds(double.Parse(args[++i], System.Globalization.CultureInfo.InvariantCulture)));
            }
            else if (step == "--set" && i + 1 < args.Length)
            {
                string[] kv = args[++i].Split('=', 2);
                Console.WriteLine($"> set {kv[0]}");
                foreach (string reply in Platform.SetKey(kv[0], JsonNode.Parse(kv[1])))
                    Console.WriteLine(reply);
            }
            else
            {
                int dot = step.IndexOf('.');
                string json = i + 1 < args.Length && args[i + 1].TrimStart().StartsWith('{') ? args[++i] : "{}";
                if (dot <= 0)
                {
                    Console.Error.WriteLine($"Not a Service.operation step: {step}");
                    return 2;
                }
                Console.WriteLine($"> {step} {json}");
                Console.WriteLine(Platform.Handle(step[..dot], step[(dot + 1)..], json));
            }
        }

        foreach (LoadedPlugin plugin in plugins)
            plugin.Quit();
        Thread.Sleep(200);
        // As when the platform process ends: threads a plug-in left running end with it.
        Environment.Exit(0);
        return 0;
    }
}
