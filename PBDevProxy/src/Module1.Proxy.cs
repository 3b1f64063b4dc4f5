/*
 * Builds the managed side of native proxy blocks: each Construct method receives the block's
 * memory. Most of them record the object from the matching Create method in CRealInstanceManager,
 * keyed by the block's interface address, and return the same pointer. The environment and
 * template ones return the block untouched. The JSON parser and generator blocks keep a root node
 * handle at byte offset 8 and a node manager pointer at offset 16; LoadJson fills the handle from
 * parsed text.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using PBDevProxy;
using PSDBConfiguration;

internal unsafe partial class Module1
{
    private static int assemblyResolveHooked;

    /// <summary>
    /// Returning the pointer it was given lets each constructor stay a single expression.
    /// </summary>
    private static T* Register<T>(T* memory, object instance) where T : unmanaged
    {
        CRealInstanceManager.Add(ToProxyInterface(memory), instance);
        return memory;
    }

    private static CImageSelectorProxy* ConstructImageSelectorProxy(CImageSelectorProxy* memory)
        => Register(memory, CreateImageSelectorInstance(memory));

    private static CDotNetGeneratorProxy* ConstructDotNetGeneratorProxy(CDotNetGeneratorProxy* memory)
        => Register(memory, CreateDotNetGeneratorInstance(memory));

    private static CPSDBConfigurationProxy* ConstructPSDBConfigurationProxy(CPSDBConfigurationProxy* memory)
        => Register(memory, CreatePSDBConfigurationInstance(memory));

    private static CPSDBConfigEnvironmentProxy* ConstructPSDBConfigEnvironmentProxy(CPSDBConfigEnvironmentProxy* memory)
        => memory;

    private static CPowerServerTemplateProxy* ConstructPowerServerTemplateProxy(CPowerServerTemplateProxy* memory)
        => memory;

    private static CDatabaseProfileSetupProxy* ConstructDatabaseProfileSetupProxy(CDatabaseProfileSetupProxy* memory)
        => Register(memory, CreateDatabaseProfileSetupInstance(memory));

    private static CJsonParserProxy* ConstructJsonParserProxy(CJsonParserProxy* memory)
    {
        // No root yet and no node manager: handles live in the global CRealInstanceManagerEx.
        *(long*)((byte*)memory + 8) = 0;
        *(CJsonNodeManager**)((byte*)memory + 16) = null;
        return Register(memory, CreateJsonParserInstance(memory));
    }

    private static CJsonGeneratorProxy* ConstructJsonGeneratorProxy(CJsonGeneratorProxy* memory)
    {
        *(long*)((byte*)memory + 8) = 0;
        *(CJsonNodeManager**)((byte*)memory + 16) = null;
        return Register(memory, CreateJsonGeneratorInstance(memory));
    }

    internal static object CreatePSDBConfigurationInstance(CPSDBConfigurationProxy* proxy)
    {
        return new PSDBConfigurationDialog();
    }

    /// <summary>
    /// The manager argument is not used; every node goes into the global handle table, whose
    /// handles start at 1.
    /// </summary>
    internal static long RegisterNode(CJsonNodeManager* manager, JsonNode node)
    {
        return CRealInstanceManagerEx.Add(node);
    }

    /// <summary>
    /// Parses the JSON text the IDE hands in and makes it the reader's root; 0 when it is not JSON.
    /// </summary>
    internal static int LoadJson(CJsonParserProxy* parser, char* json)
    {
        // new string reads the text up to its null terminator. On a parse error the stored root
        // handle is left unchanged and 0 is returned.
        try
        {
            *(long*)((byte*)parser + 8) = RegisterNode(GetNodeManager(parser), JsonNode.Parse(new string(json)));
            return 1;
        }
        catch (Exception)
        {
            return 0;
        }
    }
}
