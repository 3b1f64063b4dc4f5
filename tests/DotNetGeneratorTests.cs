/*
 * Compiles a small sample assembly once at runtime, then checks how the .NET generator handles it.
 * AssemblyParse turns its types into class, method, property and event models. The Check classes
 * then decide which members map and which are refused. The view model is checked for how it
 * reports a file that is not an assembly. One test drives the real dialog through a WinForms
 * timer, reaches private fields by reflection, and reads back the .sru file it writes. ParseString
 * is reached by reflection and tested against the default?target<libraries;>| layout that Open
 * takes.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;
using Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;
using Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl;

namespace Tests;

public class DotNetGeneratorTests
{
    /// <summary>
    /// Each member probes one mapping case: plain scalars with a ref parameter, void, a generic
    /// list, a generic struct, TimeSpan, a three-dimensional array and a nested generic collection.
    /// IShape gives the class check an interface to refuse.
    /// </summary>
    private const string SampleSource = @"namespace Sample
{
    public class Calculator
    {
        public int Add(int a, int b) { return a + b; }
        public string Describe(string text, double value, bool flag, System.DateTime when, long[] list, ref short count) { return text; }
        public void Reset() { }
        public System.Collections.Generic.List<int> Items() { return null; }
        public System.Collections.Generic.KeyValuePair<int, string> Pair() { return default(System.Collections.Generic.KeyValuePair<int, string>); }
        public void Move(System.TimeSpan span) { }
        public void Grid(int[,,] cells) { }
        public void Keys(System.Collections.Generic.Dictionary<int, string>.KeyCollection keys) { }
        public string Name { get; set; }
        public System.TimeSpan Span { get; set; }
        public event System.EventHandler Changed;
    }
    public interface IShape { }
}";

    /// <summary>
    /// The sample is built once per test process, and all tests share the same dll and folder,
    /// writing their own files beside it.
    /// </summary>
    private static readonly string SampleDll = BuildSample();

    private static string BuildSample()
    {
        string dir = Path.Combine(Path.GetTempPath(), "dotnetgen-" + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        var parameters = new CompilerParameters { OutputAssembly = Path.Combine(dir, "Sample.dll") };
        var result = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, SampleSource);
        // If the sample does not build, the test fails with every compiler error joined into the
        // message.
        Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
        return parameters.OutputAssembly;
    }

    /// <summary>
    /// Reads a private instance field by name. A wrong name fails with a null reference, because
    /// GetField then returns null.
    /// </summary>
    private static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    /// <summary>
    /// LoadFrom returns the already loaded assembly for the same path, so each call only re-runs
    /// the parse.
    /// </summary>
    private static ClassModel Calculator() =>
        AssemblyParse.Parse(Assembly.LoadFrom(SampleDll)).ClassModels.Single(item => item.Name == "Calculator");

    [Fact]
    public void Open_WritesOneSruPerChosenClass_AndHandsBackLibraryAndPaths()
    {
        string dir = Path.GetDirectoryName(SampleDll);
        string pbl = Path.Combine(dir, "app.pbl"), pbt = Path.Combine(dir, "app.pbt");
        // Both paths start empty and are filled through ref by Open.
        string strPBL = "", strSRU = "";
        var real = new DotNetGeneratorReal();
        System.Exception failure = null;
        // ticks counts timer visits once the view is up. The first visit sets up the selection,
        // later visits press Import once it is enabled, and after 20 visits without that the
        // dialog is closed so the test cannot hang.
        int ticks = 0;
        var timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (sender, e) =>
        {
            var view = Application.OpenForms.OfType<DotNetGeneratorView>().FirstOrDefault();
            if (view == null)
            {
                return;
            }

            try
            {
                var import = Field<Button>(view, "btImport");
                if (++ticks == 1)
                {
                    // As the file picker does, then the user ticks Add, and Name with the Space key.
                    var viewModel = Field<DotNetGeneratorViewModel>(view, "viewModel");
                    viewModel.FileName = SampleDll;
                    viewModel.IsPackAgeObject = true;
                    // Mono disables the owner of a modal window (file picker, failed items) so.
                    view.Enabled = false;
                    view.Enabled = true;
                    var preview = Field<PreviewView>(view, "previewView");
                    var tree = Field<TreeView>(preview, "tvSelectToImport");
                    // Three levels down from the first root node sits the type node whose member
                    // nodes are ticked.
                    var type = tree.Nodes[0].Nodes[0].Nodes[0];
                    // Add is ticked through Checked. Name is ticked the keyboard way, by selecting
                    // it and sending Space to the protected OnKeyDown.
                    type.Nodes.Cast<TreeNode>().Single(node => node.Text == "Int32 Add(Int32 a,Int32 b)").Checked = true;
                    tree.SelectedNode = type.Nodes.Cast<TreeNode>().Single(node => node.Text == "String Name");
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new KeyEventArgs(Keys.Space) });
                }
                else if (import.Enabled)
                {
                    import.PerformClick();
                }
                else if (ticks > 20)
                {
                    real.Close();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is kept and the dialog closed, so that Open returns and the
                // assertion below reports the failure.
                failure = ex;
                real.Close();
            }
        };
        timer.Start();
        // The default target is pbt, followed by pbt with its single library pbl. Open blocks
        // until the dialog closes.
        real.Open(pbt + "?" + pbt + "<" + pbl + ";>|", ref strPBL, ref strSRU);
        timer.Stop();

        Assert.Null(failure);
        // The library handed back is the one listed for the target, and the path handed back is
        // the nvo_Calculator .sru beside it.
        Assert.Equal(pbl, strPBL);
        Assert.Equal(Path.Combine(dir, "nvo_Calculator.sru"), strSRU);
        string text = File.ReadAllText(strSRU);
        Assert.Contains("global type nvo_Calculator from dotnetobject", text);
        Assert.Contains("public string is_classname = \"Sample.Calculator\"", text);
        // int maps to long and parameters gain an al_ prefix, so Add(int a, int b) becomes of_add
        // (long al_a,long al_b).
        Assert.Contains("public function long of_add (long al_a,long al_b)", text);
        Assert.Contains("if not of_create() then return ll_result", text);
        // The ticked property Name yields a getter and setter pair.
        Assert.Contains("public function string get_name ()", text);
        Assert.Contains("public subroutine set_name (string as_value)", text);
        // Reset was not ticked, so nothing is generated for it.
        Assert.DoesNotContain("of_reset", text);
    }

    [Fact]
    public void Parse_KeepsOwnMembersOnly()
    {
        var calculator = Calculator();
        // Only members declared on Calculator appear, in declaration order; inherited methods and
        // the property accessors are left out.
        Assert.Equal(new[] { "Add", "Describe", "Reset", "Items", "Pair", "Move", "Grid", "Keys" }, calculator.MethodModels.Select(item => item.Name));
        Assert.Equal(new[] { "Name", "Span" }, calculator.PropertyModels.Select(item => item.Name));
        Assert.True(calculator.PropertyModels[0].IsReader && calculator.PropertyModels[0].IsWrite);
        Assert.Equal("EventHandler", calculator.EventModels.Single().Type);
        // A nested generic type prints under its own name with the outer type's arguments, so
        // Dictionary<int, string>.KeyCollection shows as KeyCollection<Int32,String>.
        Assert.Equal("void Keys(KeyCollection<Int32,String> keys)", calculator.MethodModels.Last().ToMethodBody());
        var shape = AssemblyParse.Parse(Assembly.LoadFrom(SampleDll)).ClassModels.Single(item => item.Name == "IShape");
        var messages = new List<string>();
        // An interface is reported as an error.
        Assert.True(ClassCheck.IsError(shape, ref messages));
    }

    [Fact]
    public void FileName_NotAnAssembly_ReportsTheErrorAndDropsTheOldTrees()
    {
        var viewModel = new DotNetGeneratorViewModel();
        string error = null;
        viewModel.OnSrcDllError += message => error = message;
        viewModel.FileName = SampleDll;
        // A valid assembly reports an empty message rather than none at all.
        Assert.Equal("", error);
        // A preview list is planted here so that the test can see a failing load clear it.
        viewModel.PreTreeView = new List<TreeNode> { new TreeNode() };
        string notAssembly = Path.Combine(Path.GetDirectoryName(SampleDll), "plain.dll");
        File.WriteAllText(notAssembly, "text");
        viewModel.FileName = notAssembly;
        Assert.StartsWith("The .NET assembly cannot be loaded: ", error);
        Assert.Empty(viewModel.AssemblyTreeView);
        Assert.Null(viewModel.PreTreeView);
        Assert.False(viewModel.IsMessageShow);
    }

    [Theory]
    [InlineData("Add", false)]
    [InlineData("Describe", false)]
    [InlineData("Reset", false)]
    [InlineData("Items", false)]
    [InlineData("Pair", true)]
    [InlineData("Move", true)]
    [InlineData("Grid", true)]
    public void MethodCheck_MapsOrRefuses(string method, bool refused)
    {
        var messages = new List<string>();
        // A refused method adds exactly one message and a mapped one adds none. By the data, the
        // generic struct, the TimeSpan parameter and the multidimensional array are refused, while
        // scalars, ref, void and List<int> map.
        Assert.Equal(refused, MethodCheck.IsError(Calculator().MethodModels.Single(item => item.Name == method), ref messages));
        Assert.Equal(refused ? 1 : 0, messages.Count);
    }

    [Fact]
    public void PropertyAndEventChecks_MapPlainTypesAndRefuseEvents()
    {
        var calculator = Calculator();
        var messages = new List<string>();
        Assert.False(PropertyCheck.IsError(calculator.PropertyModels[0], ref messages));
        // Name (a string) maps and Span (a TimeSpan) is refused, yet the only message in the list
        // comes from the event check.
        Assert.True(PropertyCheck.IsError(calculator.PropertyModels[1], ref messages));
        Assert.True(EventCheck.IsError(calculator.EventModels[0], ref messages));
        Assert.Equal("Events (handler type EventHandler) are not supported.", messages.Single());
    }

    [Theory]
    [InlineData("a.pbt?a.pbt<a.pbl;b.pbl;>|b.pbt<c.pbl;>|", "a.pbt", "a.pbt=a.pbl,b.pbl|b.pbt=c.pbl")]
    [InlineData("d?a.pbt<a.pbl;>||b.pbt<c.pbl;>|", "d", "a.pbt=a.pbl")]
    [InlineData("a.pbt<a.pbl;>|", "", "")]
    public void ParseString_ReadsDefaultTargetAndLibraries(string files, string defaultPbt, string expected)
    {
        // ParseString writes the default target into its second parameter, so the value is read
        // back from args[1] after Invoke. By the data: the text before ? is the default, and each
        // target<lib;lib;>| is one entry. An empty section (||) ends the parse and drops b.pbt.
        // Without a ? the result is empty.
        object[] args = { files, "" };
        var result = (Dictionary<string, string[]>)typeof(DotNetGeneratorReal).GetMethod("ParseString", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        Assert.Equal(defaultPbt, args[1]);
        Assert.Equal(expected, string.Join("|", result.Select(item => item.Key + "=" + string.Join(",", item.Value))));
    }
}
