/*
 * Exposes managed tool windows and a read-only JSON tree walker to native callers through raw
 * proxy pointers. CreateDevProxyInterface allocates and constructs a proxy for a numeric type
 * code, and later entry points map that proxy back to its managed object through
 * CRealInstanceManager. The JSON functions read a root handle and a node manager pointer out of
 * the parser proxy's memory, look nodes up by handle, and register each child they return so it
 * can be passed back later. Most JSON entry points report their outcome as an int: 1 for success,
 * -1 for a null key, -2 for an unknown parent handle, -3 for a wrong node kind or missing key, and
 * 0 when an exception is caught.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Text.Json;
using System.Text.Json.Nodes;
using Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;
using System.Runtime.InteropServices;
using Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup;
using PBDevProxy;
using System.Runtime.CompilerServices;
using System.IO;
using Pribemex.PowerBuilder.WinFormTools.ImageSelector;
using System.Reflection;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Shifts the native proxy pointer forward 4 bytes to reach the interface pointer that
    /// CRealInstanceManager is keyed on; a null proxy stays null instead of becoming address 4.
    /// </summary>
    private static IProxy* ToProxyInterface(void* proxy)
    {
        return proxy != null ? (IProxy*)((byte*)proxy + 4) : null;
    }

    /// <summary>
    /// Reads the node manager pointer stored 16 bytes into the parser proxy, so it depends on that
    /// fixed layout.
    /// </summary>
    private static CJsonNodeManager* GetNodeManager(CJsonParserProxy* parser)
    {
        return *(CJsonNodeManager**)((byte*)parser + 16);
    }

    /// <summary>
    /// The root handle is a 64-bit value stored 8 bytes into the parser proxy; zero means there is
    /// no root.
    /// </summary>
    private static long GetRootHandle(CJsonParserProxy* parser)
    {
        return *(long*)((byte*)parser + 8);
    }

    internal static bool OpenDatabaseProfileSetup(CDatabaseProfileSetupProxy* proxy, ulong pProfileStore, char* profileInfo)
    {
        var setup = (IDatabaseProfileSetup)CRealInstanceManager.Get(ToProxyInterface(proxy));
        // A null native string is passed on as a null string rather than as an empty one.
        string info = profileInfo == null ? null : new string(profileInfo);
        return setup.Open(pProfileStore, info);
    }

    internal static void CloseDatabaseProfileSetup(CDatabaseProfileSetupProxy* proxy)
    {
        // The close path casts to the concrete type, because it needs IsViewClosed. The check
        // means closing an already closed view does nothing.
        var setup = (DatabaseProfileSetupReal)CRealInstanceManager.Get(ToProxyInterface(proxy));
        if (setup != null && !setup.IsViewClosed)
        {
            setup.Close();
        }
    }

    internal static object CreateDatabaseProfileSetupInstance(CDatabaseProfileSetupProxy* proxy)
    {
        return new DatabaseProfileSetupReal();
    }

    internal static void CloseDotNetGenerator(CDotNetGeneratorProxy* proxy)
    {
        // Like the other close functions, this only calls Close while the view is still open.
        var generator = (DotNetGeneratorReal)CRealInstanceManager.Get(ToProxyInterface(proxy));
        if (generator != null && !generator.IsViewClosed)
        {
            generator.Close();
        }
    }

    internal static object CreateDotNetGeneratorInstance(CDotNetGeneratorProxy* proxy)
    {
        return new DotNetGeneratorReal();
    }

    internal static void CloseImageSelector(CImageSelectorProxy* proxy)
    {
        var selector = (ImageSelectorReal)CRealInstanceManager.Get(ToProxyInterface(proxy));
        if (selector != null && !selector.IsViewClosed)
        {
            selector.Close();
        }
    }

    internal static object CreateImageSelectorInstance(CImageSelectorProxy* proxy)
    {
        return new ImageSelectorReal();
    }

    internal static object CreateJsonGeneratorInstance(CJsonGeneratorProxy* proxy)
    {
        return null;
    }

    internal static bool IsNullNode(CJsonGeneratorProxy* generator, JsonNode node)
    {
        return node == null;
    }

    internal static bool IsObjectNode(CJsonGeneratorProxy* generator, JsonNode node)
    {
        // JsonObject and JsonArray are matched by exact type name.
        return node != null && node.GetType().Name.Equals("JsonObject");
    }

    internal static bool IsArrayNode(CJsonGeneratorProxy* generator, JsonNode node)
    {
        return node != null && node.GetType().Name.Equals("JsonArray");
    }

    internal static bool IsValueNode(CJsonGeneratorProxy* generator, JsonNode node)
    {
        // Concrete value nodes are subclasses of JsonValue whose type names are longer, so this
        // test looks for a substring instead of an exact match.
        return node != null && node.GetType().Name.Contains("JsonValue");
    }

    internal static int ShowPSDBConfigurationDialog(CPSDBConfigurationProxy* proxy, char* pszLanguage, char* pszConnCacheString)
    {
        object instance = CRealInstanceManager.Get(ToProxyInterface(proxy));
        if (instance == null)
        {
            return 0;
        }

        // The dialog is called by reflection, by method name, with two string arguments. The
        // caller gets 0 when the instance or the method is not found, and otherwise gets the
        // method's boxed result unboxed as an int.
        MethodInfo showDialog = instance.GetType().GetMethod("ShowDialog");
        if (showDialog != null)
        {
            var parameters = new object[2];
            parameters[0] = new string(pszLanguage);
            parameters[1] = new string(pszConnCacheString);
            return (int)showDialog.Invoke(instance, parameters);
        }

        return 0;
    }

    internal static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
    {
        int comma = args.Name.IndexOf(',');
        string assemblyName = comma >= 0 ? args.Name.Substring(0, comma) : args.Name;
        string path = Path.Combine(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName), "DotNET\\bin\\", assemblyName + ".dll");
        if (File.Exists(path))
        {
            return Assembly.LoadFrom(path);
        }
        // Returning null lets normal resolution failure go ahead when the file is not there.
        return null;
    }

    internal static void* CreateDevProxyInterface(short sType)
    {
        // The flag keeps ResolveAssembly from being added to AssemblyResolve again on later calls.
        if (assemblyResolveHooked == 0)
        {
            assemblyResolveHooked = 1;
            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }

        void* proxyInterface = null;
        // Each type code from 0 to 7 selects one proxy kind and a fixed allocation size. Any other
        // code returns null.
        switch (sType)
        {
            case 0:
            {
                var memory = (CImageSelectorProxy*)NativeMemory.Alloc(8);
                // If the constructor throws, the block is freed before the exception is rethrown,
                // so a failed construction leaks no native memory. When it succeeds, the memory is
                // not freed here.
                try { proxyInterface = ConstructImageSelectorProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
            case 1:
            {
                var memory = (CDotNetGeneratorProxy*)NativeMemory.Alloc(56);
                try { proxyInterface = ConstructDotNetGeneratorProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
            case 2:
            {
                var memory = (CPSDBConfigurationProxy*)NativeMemory.Alloc(32);
                try { proxyInterface = ConstructPSDBConfigurationProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
            case 3:
            {
                var memory = (CPSDBConfigEnvironmentProxy*)NativeMemory.Alloc(32);
                try { proxyInterface = ConstructPSDBConfigEnvironmentProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
            case 4:
            {
                var memory = (CPowerServerTemplateProxy*)NativeMemory.Alloc(32);
                try { proxyInterface = ConstructPowerServerTemplateProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
            case 5:
            {
                var memory = (CDatabaseProfileSetupProxy*)NativeMemory.Alloc(8);
                try { proxyInterface = ConstructDatabaseProfileSetupProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
            case 6:
            {
                var memory = (CJsonParserProxy*)NativeMemory.Alloc(24);
                try { proxyInterface = ConstructJsonParserProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
            case 7:
            {
                var memory = (CJsonGeneratorProxy*)NativeMemory.Alloc(24);
                try { proxyInterface = ConstructJsonGeneratorProxy(memory); }
                catch { NativeMemory.Free(memory); throw; }
                break;
            }
        }
        return proxyInterface;
    }

    internal static JsonNode GetNode(CJsonNodeManager* manager, long handle)
    {
        // The manager argument is not used; the lookup goes only through CRealInstanceManagerEx.
        // Any object that is not a JsonNode comes back as null.
        return CRealInstanceManagerEx.Get(handle) as JsonNode;
    }

    internal static object CreateJsonParserInstance(CJsonParserProxy* proxy)
    {
        return null;
    }

    /// <summary>
    /// The stored root handle is itself the node handle given to the caller, so the root needs no
    /// registration. Unlike the other JSON calls, this one has no catch.
    /// </summary>
    internal static int GetRootItem(CJsonParserProxy* parser, void** pRootNode, JsonNodeType* retValue)
    {
        long rootHandle = GetRootHandle(parser);
        if (rootHandle != 0)
        {
            *pRootNode = (void*)(nint)rootHandle;
            *retValue = ResolveNodeType(parser, GetNode(GetNodeManager(parser), rootHandle));
            return 1;
        }
        *pRootNode = null;
        return 0;
    }

    internal static int GetChildCount(CJsonParserProxy* parser, void* pParentItemHandle, uint* retValue)
    {
        try
        {
            JsonNode parent = GetNode(GetNodeManager(parser), (nint)pParentItemHandle);
            if (parent == null)
            {
                // -2 means the handle did not resolve to a node.
                return -2;
            }
            if (IsObjectNode(parser, parent))
            {
                *retValue = (uint)parent.AsObject().Count;
                return 1;
            }
            if (IsArrayNode(parser, parent))
            {
                *retValue = (uint)parent.AsArray().Count;
                return 1;
            }
            // A value node has no children, so it returns -3 rather than a count of 0.
            return -3;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// The checks run in the order value, object, array, and the first match wins. A node that
    /// matches none of them gives -3.
    /// </summary>
    internal static int GetItemType(CJsonParserProxy* parser, void* plItemHandle, JsonNodeType* retValue)
    {
        try
        {
            JsonNode item = GetNode(GetNodeManager(parser), (nint)plItemHandle);
            if (item == null)
            {
                return -2;
            }
            if (IsValueNode(parser, item))
            {
                *retValue = JsonNodeType.Value;
                return 1;
            }
            if (IsObjectNode(parser, item))
            {
                *retValue = JsonNodeType.Object;
                return 1;
            }
            if (IsArrayNode(parser, item))
            {
                *retValue = JsonNodeType.Array;
                return 1;
            }
            return -3;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    internal static int GetChildItem(CJsonParserProxy* parser, void* pParentItemHandle, uint nIndex, void** pChildItemHandle, JsonNodeType* retValue)
    {
        try
        {
            JsonNode parent = GetNode(GetNodeManager(parser), (nint)pParentItemHandle);
            if (parent == null)
            {
                return -2;
            }

            JsonNode child = null;
            if (IsObjectNode(parser, parent))
            {
                bool found = false;
                int position = 0;
                // Objects have no positional indexer, so this counts properties in enumeration
                // order. For example, index 2 on {"a":..,"b":..,"c":..} stops at "c". An index too
                // large for int turns negative when cast, never matches, and gives 0.
                foreach (KeyValuePair<string, JsonNode> property in parent.AsObject())
                {
                    if ((int)nIndex == position)
                    {
                        child = property.Value;
                        found = true;
                        break;
                    }
                    position++;
                }
                if (!found)
                {
                    return 0;
                }
            }
            else if (IsArrayNode(parser, parent))
            {
                // An index past the end throws, and the catch below turns that into 0.
                child = parent.AsArray()[(int)nIndex];
            }
            else
            {
                return 0;
            }

            *retValue = ResolveNodeType(parser, child);
            *pChildItemHandle = (void*)(nint)RegisterNode(GetNodeManager(parser), child);
            return 1;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    internal static int GetChildItem(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, void** pChildItemHandle, JsonNodeType* retValue)
    {
        try
        {
            JsonNode parent = GetNode(GetNodeManager(parser), (nint)pParentItemHandle);
            if (parent == null)
            {
                return -2;
            }
            if (!IsObjectNode(parser, parent))
            {
                return -3;
            }

            // A key that is missing and a key whose value is JSON null are handled differently.
            // TryGetPropertyValue returns true for a null value, so that case reports the Null
            // type, while a missing key gives -3.
            bool found = parent.AsObject().TryGetPropertyValue(new string(szKey), out JsonNode child);
            if (!found)
            {
                return -3;
            }

            *retValue = ResolveNodeType(parser, child);
            *pChildItemHandle = (void*)(nint)RegisterNode(GetNodeManager(parser), child);
            return 1;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    internal static int GetObjectItem(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, void** pChildItemHandle, JsonNodeType* retValue)
    {
        return GetTypedChildItem(parser, pParentItemHandle, szKey, pChildItemHandle, retValue, JsonNodeType.Object);
    }

    internal static int GetArrayItem(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, void** pChildItemHandle, JsonNodeType* retValue)
    {
        return GetTypedChildItem(parser, pParentItemHandle, szKey, pChildItemHandle, retValue, JsonNodeType.Array);
    }

    /// <summary>
    /// This backs GetObjectItem and GetArrayItem. It looks up the key and registers the child only
    /// when its kind matches expectedType.
    /// </summary>
    private static int GetTypedChildItem(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, void** pChildItemHandle, JsonNodeType* retValue, JsonNodeType expectedType)
    {
        try
        {
            JsonNode parent = GetNode(GetNodeManager(parser), (nint)pParentItemHandle);
            if (parent == null)
            {
                return -2;
            }
            if (szKey == null)
            {
                return -1;
            }
            if (IsObjectNode(parser, parent))
            {
                parent.AsObject().TryGetPropertyValue(new string(szKey), out JsonNode child);
                JsonNodeType childType = ResolveNodeType(parser, child);
                *retValue = childType;
                if (childType == expectedType)
                {
                    *pChildItemHandle = (void*)(nint)RegisterNode(GetNodeManager(parser), child);
                    return 1;
                }
            }
            return -3;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// This is shared by the keyed value getters and has no catch of its own, so its callers catch
    /// any exception. valueNode is set only when the result is 1.
    /// </summary>
    private static int FindValueNode(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, out JsonNode valueNode)
    {
        valueNode = null;
        JsonNode parent = GetNode(GetNodeManager(parser), (nint)pParentItemHandle);
        if (parent == null)
        {
            return -2;
        }
        if (szKey == null)
        {
            return -1;
        }
        if (IsObjectNode(parser, parent))
        {
            parent.AsObject().TryGetPropertyValue(new string(szKey), out JsonNode child);
            // A missing key gives null here, and IsValueNode returns false for null, so that case
            // falls through to -3.
            if (IsValueNode(parser, child))
            {
                valueNode = child;
                return 1;
            }
        }
        return -3;
    }

    internal static int GetIntValue(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, int* retValue)
    {
        try
        {
            int status = FindValueNode(parser, pParentItemHandle, szKey, out JsonNode valueNode);
            if (status == 1)
            {
                *retValue = valueNode.AsValue().GetValue<int>();
            }
            return status;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// This overload reads the value node itself, given by its own handle, instead of looking up a
    /// key under a parent.
    /// </summary>
    internal static int GetIntValue(CJsonParserProxy* parser, void* pItemHandle, int* retValue)
    {
        try
        {
            JsonNode item = GetNode(GetNodeManager(parser), (nint)pItemHandle);
            if (item == null)
            {
                return -2;
            }
            if (IsValueNode(parser, item))
            {
                *retValue = item.AsValue().GetValue<int>();
                return 1;
            }
            return -3;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    internal static int GetIntValue(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, uint* retValue)
    {
        try
        {
            int status = FindValueNode(parser, pParentItemHandle, szKey, out JsonNode valueNode);
            if (status == 1)
            {
                *retValue = valueNode.AsValue().GetValue<uint>();
            }
            return status;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    internal static int GetBoolValue(CJsonParserProxy* parser, void* pParentItemHandle, char* szKey, int* retValue)
    {
        try
        {
            int status = FindValueNode(parser, pParentItemHandle, szKey, out JsonNode valueNode);
            if (status == 1)
            {
                *retValue = valueNode.AsValue().GetValue<bool>() ? 1 : 0;
            }
            return status;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// A null node maps to Null, which also covers JSON null values and missing keys. A node that
    /// matches none of the three kinds maps to Unknown.
    /// </summary>
    internal static JsonNodeType ResolveNodeType(CJsonParserProxy* parser, JsonNode node)
    {
        if (node == null)
        {
            return JsonNodeType.Null;
        }
        if (IsObjectNode(parser, node))
        {
            return JsonNodeType.Object;
        }
        if (IsArrayNode(parser, node))
        {
            return JsonNodeType.Array;
        }
        return IsValueNode(parser, node) ? JsonNodeType.Value : JsonNodeType.Unknown;
    }

    internal static bool IsNullNode(CJsonParserProxy* parser, JsonNode node)
    {
        return node == null;
    }

    internal static bool IsObjectNode(CJsonParserProxy* parser, JsonNode node)
    {
        return node != null && node.GetType().Name.Equals("JsonObject");
    }

    internal static bool IsArrayNode(CJsonParserProxy* parser, JsonNode node)
    {
        return node != null && node.GetType().Name.Equals("JsonArray");
    }

    internal static bool IsValueNode(CJsonParserProxy* parser, JsonNode node)
    {
        return node != null && node.GetType().Name.Contains("JsonValue");
    }
}
