using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PBDevProxy
{
    // The native proxy blocks: only their size matters here, Module1 reads them by byte offset.
    internal struct IProxy { }

    internal struct CJsonNodeManager { }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CImageSelectorProxy { }

    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct CDotNetGeneratorProxy { }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct CPSDBConfigurationProxy { }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct CPSDBConfigEnvironmentProxy { }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct CPowerServerTemplateProxy { }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CDatabaseProfileSetupProxy { }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CJsonParserProxy { }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CJsonGeneratorProxy { }

    internal enum JsonNodeType
    {
        Null,
        Object,
        Array,
        Value,
        Unknown
    }

    /// <summary>
    /// The managed instance behind each native proxy, keyed by the proxy's interface address.
    /// </summary>
    internal static unsafe class CRealInstanceManager
    {
        private static readonly Dictionary<nint, object> instances = new();

        public static object Get(IProxy* key)
        {
            return instances.TryGetValue((nint)key, out object instance) ? instance : null;
        }

        public static void Add(IProxy* key, object instance)
        {
            instances[(nint)key] = instance;
        }
    }

    /// <summary>
    /// Node handles handed to the IDE: non-zero numbers, 0 meaning no node.
    /// </summary>
    internal static class CRealInstanceManagerEx
    {
        private static readonly Dictionary<long, object> instances = new();
        private static long lastHandle;

        public static object Get(long handle)
        {
            return instances.TryGetValue(handle, out object instance) ? instance : null;
        }

        public static long Add(object instance)
        {
            instances[++lastHandle] = instance;
            return lastHandle;
        }
    }
}
