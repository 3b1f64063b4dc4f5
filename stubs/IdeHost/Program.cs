// Stand-in for the native IDE that loads the bridge: one sub-command a job, each creating the
// proxy with Module1.CreateDevProxyInterface and calling the Module1 functions as the IDE does.
using Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;
using Pribemex.PowerBuilder.WinFormTools.ImageSelector;
using PBDevProxy;

internal static unsafe class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        string command = args.Length > 0 ? args[0] : "";
        string arg1 = args.Length > 1 ? args[1] : null;
        switch (command)
        {
            case "image":
            {
                var selector = (IImageSelector)Instance(0);
                string image = arg1 ?? "";
                selector.Open(ref image, "BIP", "Select Image", "Images|*.bmp;*.png;*.ico|All files|*.*");
                Console.WriteLine(image);
                return 0;
            }
            case "dotnet" when arg1 != null:
            {
                var generator = (IDotNetGenerator)Instance(1);
                string pbl = "", sru = "";
                generator.Open(arg1, ref pbl, ref sru);
                Console.WriteLine(pbl);
                Console.WriteLine(sru);
                return 0;
            }
            case "profile":
            {
                var proxy = (CDatabaseProfileSetupProxy*)Module1.CreateDevProxyInterface(5);
                fixed (char* info = arg1)
                {
                    // The saved profile text is printed by the IDE's database layer stand-in.
                    Console.WriteLine(Module1.OpenDatabaseProfileSetup(proxy, 1, info) ? "OK" : "Cancel");
                }
                return 0;
            }
            case "psdb" when args.Length > 2:
            {
                var proxy = (CPSDBConfigurationProxy*)Module1.CreateDevProxyInterface(2);
                fixed (char* language = args[1], cache = args[2])
                {
                    Console.WriteLine(Module1.ShowPSDBConfigurationDialog(proxy, language, cache));
                }
                return 0;
            }
            case "json" when arg1 != null:
            {
                var parser = (CJsonParserProxy*)Module1.CreateDevProxyInterface(6);
                fixed (char* text = File.ReadAllText(arg1))
                {
                    if (Module1.LoadJson(parser, text) != 1)
                    {
                        Console.WriteLine("not JSON");
                        return 1;
                    }
                }
                void* root;
                JsonNodeType type;
                Module1.GetRootItem(parser, &root, &type);
                Print(parser, "$", root, type);
                return 0;
            }
        }
        Console.Error.WriteLine("usage: IdeHost image [current] | dotnet <targets> | profile [saved profile] | psdb <language> <connection cache> | json <file>");
        return 2;
    }

    private static object Instance(short sType)
    {
        byte* proxy = (byte*)Module1.CreateDevProxyInterface(sType);
        return CRealInstanceManager.Get((IProxy*)(proxy + 4));
    }

    // Array items are read by index; object members by key, with their ints and bools read through the keyed readers.
    private static void Print(CJsonParserProxy* parser, string path, void* item, JsonNodeType type, void* parent = null, string key = null)
    {
        int value;
        if (type == JsonNodeType.Value)
        {
            int status = 0;
            fixed (char* name = key)
            {
                if (key == null ? Module1.GetIntValue(parser, item, &value) == 1 : (status = Module1.GetIntValue(parser, parent, name, &value)) == 1)
                    Console.WriteLine($"{path} = {value}");
                else if (key != null && (status = Module1.GetBoolValue(parser, parent, name, &value)) == 1)
                    Console.WriteLine($"{path} = {(value != 0 ? "true" : "false")}");
                else
                    Console.WriteLine($"{path} = (not int or bool: status {status})");
            }
            return;
        }
        uint count = 0;
        Module1.GetChildCount(parser, item, &count);
        Console.WriteLine(type == JsonNodeType.Null ? $"{path}: Null" : $"{path}: {type} ({count})");
        var node = Module1.GetNode(null, (nint)item) as System.Text.Json.Nodes.JsonObject;
        for (uint i = 0; i < count; i++)
        {
            void* child;
            JsonNodeType childType;
            if (node == null)
            {
                Module1.GetChildItem(parser, item, i, &child, &childType);
                Print(parser, $"{path}[{i}]", child, childType);
                continue;
            }
            string name = node.ElementAt((int)i).Key;
            fixed (char* k = name)
            {
                Module1.GetChildItem(parser, item, k, &child, &childType);
            }
            Print(parser, $"{path}.{name}", child, childType, item, name);
        }
    }
}
