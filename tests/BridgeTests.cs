/*
 * Calls the Module1 proxy entry points from C# through raw pointers and checks the results. A JSON
 * parser proxy is loaded, then walked by key and by index, with each call's integer status
 * asserted. The factory is probed to see which type numbers yield a proxy. Four dialogs are opened
 * through their proxies and closed by a WinForms timer so that their cancel results can be
 * checked. Strings are pinned with fixed only for as long as the call that reads them.
 */
using PBDevProxy;
using Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;
using Pribemex.PowerBuilder.WinFormTools.ImageSelector;

namespace Tests;

public unsafe class BridgeTests
{
    /// <summary>
    /// Creates a fresh parser proxy from type 6 and loads json into it, failing the test unless
    /// LoadJson answers 1.
    /// </summary>
    private static CJsonParserProxy* Load(string json)
    {
        var parser = (CJsonParserProxy*)Module1.CreateDevProxyInterface(6);
        fixed (char* text = json)
        {
            Assert.Equal(1, Module1.LoadJson(parser, text));
        }
        return parser;
    }

    /// <summary>
    /// Looks up a member of parent by key through GetChildItem, asserts status 1, and hands back
    /// the node with its kind. The locals child and t are needed because the address of an out
    /// parameter cannot be taken without pinning.
    /// </summary>
    private static void* Child(CJsonParserProxy* parser, void* parent, string key, out JsonNodeType type)
    {
        void* child;
        JsonNodeType t;
        int status;
        fixed (char* k = key)
        {
            status = Module1.GetChildItem(parser, parent, k, &child, &t);
        }
        Assert.Equal(1, status);
        type = t;
        return child;
    }

    [Fact]
    public void JsonReaderWalksObjectsArraysAndValues()
    {
        // The document mixes a negative int, a value above int.MaxValue, a bool, a nested object
        // and an array. The array holds a number, a nested array and null, so each getter and each
        // node kind is reached.
        var parser = Load("{\"n\":-7,\"u\":4000000000,\"b\":true,\"o\":{\"x\":1},\"a\":[2,[3],null]}");
        void* root;
        JsonNodeType type;
        Assert.Equal(1, Module1.GetRootItem(parser, &root, &type));
        Assert.Equal(JsonNodeType.Object, type);
        uint count;
        Assert.Equal(1, Module1.GetChildCount(parser, root, &count));
        // The root object has five members: n, u, b, o and a.
        Assert.Equal(5u, count);

        int value;
        uint unsignedValue;
        fixed (char* n = "n", u = "u", b = "b", x = "x", o = "o", a = "a")
        {
            Assert.Equal(1, Module1.GetIntValue(parser, root, n, &value));
            Assert.Equal(-7, value);
            // 4000000000 exceeds int.MaxValue (2147483647), so it is read back through the
            // overload that takes a uint pointer.
            Assert.Equal(1, Module1.GetIntValue(parser, root, u, &unsignedValue));
            Assert.Equal(4000000000u, unsignedValue);
            // Bools come back through an int, with true as 1.
            Assert.Equal(1, Module1.GetBoolValue(parser, root, b, &value));
            Assert.Equal(1, value);

            void* obj;
            Assert.Equal(1, Module1.GetObjectItem(parser, root, o, &obj, &type));
            Assert.Equal(1, Module1.GetIntValue(parser, obj, x, &value));
            Assert.Equal(1, value);
            // An array asked for as an object is refused with its kind reported.
            Assert.Equal(-3, Module1.GetObjectItem(parser, root, a, &obj, &type));
            Assert.Equal(JsonNodeType.Array, type);
        }

        // Fetched by key through GetChildItem, the same member that GetObjectItem refused comes
        // back as an Array node.
        void* array = Child(parser, root, "a", out type);
        Assert.Equal(JsonNodeType.Array, type);
        void* item;
        // By index, array items come back in document order: 0 is the number 2, 1 is the inner [3]
        // and 2 is null.
        Assert.Equal(1, Module1.GetChildItem(parser, array, 0u, &item, &type));
        Assert.Equal(1, Module1.GetIntValue(parser, item, &value));
        Assert.Equal(2, value);
        Assert.Equal(1, Module1.GetChildItem(parser, array, 1u, &item, &type));
        Assert.Equal(JsonNodeType.Array, type);
        Assert.Equal(1, Module1.GetChildItem(parser, array, 2u, &item, &type));
        Assert.Equal(JsonNodeType.Null, type);
        // Index 3 is one past the last of the three items and gives status 0, not a negative code.
        Assert.Equal(0, Module1.GetChildItem(parser, array, 3u, &item, &type));

        // Object members by index, in order.
        Assert.Equal(1, Module1.GetChildItem(parser, root, 0u, &item, &type));
        // Index 0 of the root is n, so reading the item itself, with no key, yields -7.
        Assert.Equal(1, Module1.GetIntValue(parser, item, &value));
        Assert.Equal(-7, value);
    }

    [Fact]
    public void JsonReaderStatusCodes()
    {
        // As this test pins them, the status codes are: 1 for success, 0 for a wrong value kind or
        // nothing to read, -1 for a null key, -2 for an unknown node and -3 for a missing key.
        var parser = Load("{\"s\":\"7\",\"b\":true}");
        void* root;
        JsonNodeType type;
        // Its status is left unchecked because Load has already asserted the parse.
        Module1.GetRootItem(parser, &root, &type);
        int value;
        void* child;
        fixed (char* s = "s", missing = "m")
        {
            // s holds the string "7", which is not converted, so an int read of it gives 0.
            Assert.Equal(0, Module1.GetIntValue(parser, root, s, &value));
            Assert.Equal(-3, Module1.GetIntValue(parser, root, missing, &value));
            Assert.Equal(-1, Module1.GetIntValue(parser, root, null, &value));
            // A pointer built from int.MaxValue is not a node of this parser and gives -2.
            Assert.Equal(-2, Module1.GetIntValue(parser, (void*)int.MaxValue, s, &value));
            Assert.Equal(-1, Module1.GetArrayItem(parser, root, null, &child, &type));
            Assert.Equal(-3, Module1.GetChildItem(parser, root, missing, &child, &type));
        }

        // A parser that never loaded anything has no root: the status is 0 and root is set to
        // null.
        var empty = (CJsonParserProxy*)Module1.CreateDevProxyInterface(6);
        Assert.Equal(0, Module1.GetRootItem(empty, &root, &type));
        Assert.True(root == null);
        // Malformed text makes LoadJson answer 0 instead of 1.
        fixed (char* bad = "{not json")
        {
            Assert.Equal(0, Module1.LoadJson(empty, bad));
        }
    }

    [Fact]
    public void ProxiesForEveryKnownTypeAndNoneForOthers()
    {
        // Type numbers 0 to 7 each give a proxy, while 8 and -1, just past each end, give null.
        for (short sType = 0; sType <= 7; sType++)
        {
            Assert.True(Module1.CreateDevProxyInterface(sType) != null);
        }
        Assert.True(Module1.CreateDevProxyInterface(8) == null);
        Assert.True(Module1.CreateDevProxyInterface(-1) == null);
    }

    /// <summary>Runs <paramref name="open"/> with a timer that calls <paramref name="close"/> once a form is up.</summary>
    private static void WhileOpen(Action close, Action open)
    {
        // The timer ticks every 300 ms on the UI thread. Ticks are serviced while open sits in its
        // modal loop, and the using statement disposes the timer once open returns.
        using var timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            // Ticks that arrive before any form is open do nothing, and Stop ensures that close
            // runs only once.
            if (Application.OpenForms.Count == 0) return;
            timer.Stop();
            close();
        };
        timer.Start();
        open();
    }

    [Fact]
    public void DialogsClosedThroughTheirProxiesReturnAsCancel()
    {
        // Type 0 is cast to the image selector proxy. The managed object behind it is fetched from
        // CRealInstanceManager through the IProxy pointer 4 bytes in, so the test can call Open on
        // it directly.
        var image = (CImageSelectorProxy*)Module1.CreateDevProxyInterface(0);
        var selector = (IImageSelector)CRealInstanceManager.Get((IProxy*)((byte*)image + 4));
        string current = "Save!";
        // Closing through CloseImageSelector must leave current untouched, just as Cancel does.
        WhileOpen(() => Module1.CloseImageSelector(image), () => selector.Open(ref current, "BIP", "Open", "*.png|*.png"));
        Assert.Equal("Save!", current);

        var dotnet = (CDotNetGeneratorProxy*)Module1.CreateDevProxyInterface(1);
        var generator = (IDotNetGenerator)CRealInstanceManager.Get((IProxy*)((byte*)dotnet + 4));
        string pbl = "a.pbl", sru = "a.sru";
        // The files string follows the default?target<libraries;>| layout tested in
        // DotNetGeneratorTests. Closing the dialog leaves both ref paths as they were.
        WhileOpen(() => Module1.CloseDotNetGenerator(dotnet), () => generator.Open("/t/a.pbt?/t/a.pbt</t/a.pbl;>|", ref pbl, ref sru));
        Assert.Equal(("a.pbl", "a.sru"), (pbl, sru));

        var profile = (CDatabaseProfileSetupProxy*)Module1.CreateDevProxyInterface(5);
        bool saved = true;
        // saved starts as true, so a false can only come from OpenDatabaseProfileSetup returning
        // after the proxy closed it.
        WhileOpen(() => Module1.CloseDatabaseProfileSetup(profile), () => saved = Module1.OpenDatabaseProfileSetup(profile, 1, null));
        Assert.False(saved);

        // The server DB configuration component is reached by reflection; closed without OK it answers 0.
        var psdb = (CPSDBConfigurationProxy*)Module1.CreateDevProxyInterface(2);
        int result = -1;
        // Both strings stay pinned for the whole modal call. Fixed locals cannot be used inside a
        // lambda, which is why they are copied to l and c.
        fixed (char* language = "en", cache = "cache=1")
        {
            char* l = language, c = cache;
            // No proxy close is used here: the first open form is closed directly. result starts
            // at -1, so a 0 proves the call returned its own answer.
            WhileOpen(() => Application.OpenForms[0].Close(), () => result = Module1.ShowPSDBConfigurationDialog(psdb, l, c));
        }
        Assert.Equal(0, result);
    }
}
