/*
 * Drives each licence view as a host would. Callbacks are registered as a native function pointer
 * plus a GCHandle context. Each callback appends a name to a shared list, and the tests assert the
 * order of names after clicking buttons and links. Controls are found by their designer names
 * anywhere in the control tree. Link clicks are raised by calling LinkLabel's protected
 * OnLinkClicked through reflection, because LinkLabel has no public click method. The markup
 * theory records the rows that SetLicenseInfo builds inside the multi-line label.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using MainView.View;

namespace Tests;

/// <summary>
/// The licence views through their public surface, with host callbacks passed as native pointers.
/// </summary>
public class MainViewTests
{
    /// <summary>
    /// Host callbacks are unmanaged StdCall function pointers that take one context pointer;
    /// NativeAction returns nothing and NativeFun returns an int.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    private delegate void NativeAction(nint context);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    private delegate int NativeFun(nint context);

    /// <summary>
    /// Act and Fun are static readonly so their delegates stay reachable for the whole run, since a
    /// pointer from GetFunctionPointerForDelegate is only valid while its delegate lives. Each one
    /// turns the context back into a GCHandle and calls the managed delegate it holds.
    /// </summary>
    private static readonly NativeAction Act = c => ((Action)GCHandle.FromIntPtr(c).Target)();
    /// <summary>
    /// The bool becomes 1 for true and 0 for false, the int a native host would return.
    /// </summary>
    private static readonly NativeFun Fun = c => ((Func<bool>)GCHandle.FromIntPtr(c).Target)() ? 1 : 0;

    /// <summary>
    /// Callback names in the order the views invoked them; xUnit creates a new instance per test,
    /// so each test starts with an empty list.
    /// </summary>
    private readonly List<string> calls = new();

    /// <summary>
    /// The first argument is a GCHandle pointer to an Action that appends name to calls, and the
    /// second is Act's function pointer, so a view calling back runs Act, which unwraps the handle
    /// and records the name.
    /// </summary>
    private void Wire(Action<nint, nint> set, string name) =>
        set(GCHandle.ToIntPtr(GCHandle.Alloc((Action)(() => calls.Add(name)))), Marshal.GetFunctionPointerForDelegate(Act));

    /// <summary>
    /// Searches every descendant of root for that Name and casts the first match; a missing name
    /// throws instead of returning null.
    /// </summary>
    private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

    private static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

    /// <summary>
    /// Invokes the protected OnLinkClicked with the label's first link, which raises LinkClicked as
    /// a user click would.
    /// </summary>
    private static void ClickLink(LinkLabel link) =>
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

    [Fact]
    public void LoginView_reaches_the_host_and_reads_empty_fields_as_empty()
    {
        // The login view takes the product as an int, here taken from the ProductType enum.
        using var view = new OnlineLoginView((int)ProductType.InfoMaker);
        Wire(view.SetClickLoginCallBack, "login");
        Wire(view.SetClickActivateOfflineLicenseCallBack, "offline");
        view.Show();
        // The hints are shown but are no input: the host sees an empty user name and password.
        Assert.Equal(("", ""), (view.GetUserAccount(), view.GetPassword()));
        // Login is clicked before the link, so the recorded order must be login then offline.
        Click(view, "btnLogin");
        ClickLink(Find<LinkLabel>(view, "lnkLabActivate"));
        view.SetUserAccount("alice");
        view.SetLoginErrorText("Login refused");
        // After SetViewtoLogging(false) the login button must be enabled again.
        view.SetViewtoLogging(false);
        Assert.Equal(new[] { "login", "offline" }, calls);
        Assert.Equal("alice", view.GetUserAccount());
        Assert.Equal("Login refused", Find<LinkLabel>(view, "lnklabLoginError").Text);
        Assert.True(Find<Button>(view, "btnLogin").Enabled);
    }

    [Fact]
    public void OnlineManagerView_buttons_and_links_reach_the_host()
    {
        using var view = new OnlineManagerView(0);
        Wire(view.SetClickSwitchLicenseCallBack, "switch");
        Wire(view.SetClickLinkRefreshLicenseCallBack, "refresh");
        Wire(view.SetClickLogoutCallBack, "logout");
        Wire(view.SetClickLinkCheckVersionCallBack, "version");
        view.Show();
        // The {a}...{/a} pair turns the second row into a LinkLabel whose link is wired to the
        // version callback; the first row has no markup.
        view.SetLicenseInfo("License: none\r\nCheck the {a}latest{/a}");
        Click(view, "btnSwitch");
        ClickLink(Find<LinkLabel>(view, "linkRefreshLicense"));
        ClickLink(Find<LinkLabel>(view, "linkSignOut"));
        // The rows sit in the multi-line label's first child, and Single asserts that exactly one
        // LinkLabel was built.
        ClickLink(Find<MutilLineLable>(view, "mutilLineLable1").Controls[0].Controls.OfType<LinkLabel>().Single());
        Assert.Equal(new[] { "switch", "refresh", "logout", "version" }, calls);
    }

    /// <summary>
    /// Each expected value lists the rows built as type:text, joined by '|', with start+length
    /// added for a LinkLabel. In 'Ver {a}2.0{/a}' the tags are stripped to 'Ver 2.0', and the link
    /// covers 4+3: the index after 'Ver ' and the length of '2.0'. A link at the very start stays a
    /// plain Label that keeps its tags, an unclosed {b} yields no rows, and only \r\n splits rows
    /// while a lone \n stays inside a row.
    /// </summary>
    [Theory]
    [InlineData("plain", "Label:plain")]
    [InlineData("Ver {a}2.0{/a}", "LinkLabel:Ver 2.0@4+3")]
    [InlineData("{a}2.0{/a}", "Label:{a}2.0{/a}")]
    [InlineData("Due {b}today{/b}", "RichTextBox:Due today")]
    [InlineData("Due {b}today", "")]
    [InlineData("one\r\ntwo\nthree", "Label:one|Label:two\nthree")]
    public void SetLicenseInfo_markup(string info, string expected)
    {
        using var view = new OnlineManagerView(0);
        // A first value is set so the check shows that the second call replaces the old rows
        // instead of adding to them.
        view.SetLicenseInfo("old line");
        view.SetLicenseInfo(info);
        var rows = Find<MutilLineLable>(view, "mutilLineLable1").Controls[0].Controls.Cast<Control>()
            .Select(c => c.GetType().Name + ":" + c.Text + (c is LinkLabel l ? $"@{l.LinkArea.Start}+{l.LinkArea.Length}" : ""));
        Assert.Equal(expected, string.Join("|", rows));
    }

    [Fact]
    public void Offline_request_and_response_fields()
    {
        using var view = new OfflineLicenseActivateView(0);
        view.Show();
        var copy = Find<Button>(view, "btnCopy");
        var activate = Find<Button>(view, "btnActivate");
        // Until a request exists the box holds its hint, and Copy and Activate are off.
        Assert.Equal(("Client Request:", false, false), (view.GetOfflineRequest(), copy.Enabled, activate.Enabled));
        // Once both a request and a response are set, Copy and Activate are enabled.
        view.SetOfflineRequest("REQ-1");
        view.SetOfflineResponse("RESP-1");
        Assert.Equal(("REQ-1", "RESP-1", true, true), (view.GetOfflineRequest(), view.GetOfflineResponse(), copy.Enabled, activate.Enabled));
        // Empty strings bring the hint back and turn both buttons off again.
        view.SetOfflineRequest("");
        view.SetOfflineResponse("");
        Assert.Equal(("Client Request:", false, false), (view.GetOfflineRequest(), copy.Enabled, activate.Enabled));
    }

    [Theory]
    [InlineData(typeof(OfflineLicenseActivateView), "Activate")]
    [InlineData(typeof(OfflineLicenseRenewView), "Renew")]
    [InlineData(typeof(OfflineLicenseUpgradeView), "Upgrade")]
    public void Offline_license_views_reach_the_host(Type type, string action)
    {
        // Each offline view has a constructor that takes one int, and its setters are reached by
        // reflection with method names built from the action word.
        using var view = (BaseView)Activator.CreateInstance(type, 0);
        Action<nint, nint> Setter(string name) => (p, c) => type.GetMethod(name).Invoke(view, new object[] { p, c });
        Wire(Setter($"SetOffline{action}CallBack"), "offline");
        Wire(Setter($"SetOnline{action}CallBack"), "online");
        Wire(Setter("SetClickGenerateReqCallBack"), "generate");
        Wire(Setter("SetClickPasteResponseCallBack"), "paste");
        view.Show();
        Click(view, "btnGenerateReq");
        Click(view, "btnPaste");
        Click(view, "btnActivate");          // off until a response is there
        type.GetMethod("SetOfflineResponse").Invoke(view, new object[] { "RESP" });
        // With a response present and the radio buttons untouched, Activate goes to the offline
        // callback.
        Click(view, "btnActivate");
        Find<RadioButton>(view, "radioOnline").Checked = true;
        // With radioOnline checked, the same button goes to the online callback instead.
        Click(view, "btnActivate");
        type.GetMethod("SetErrorText").Invoke(view, new object[] { "refused" });
        Assert.Equal(new[] { "generate", "paste", "offline", "online" }, calls);
        Assert.Equal("refused", Find<Label>(view, "labErrorInfo").Text);
        // The button is named btnActivate in all three views, but its text is the view's own
        // action.
        Assert.Equal(action, Find<Button>(view, "btnActivate").Text);
    }

    [Fact]
    public void DeactivateView_reaches_the_host()
    {
        using var view = new OfflineLicenseDeactivateView(0);
        Wire(view.SetClickBrowseCallBack, "browse");
        Wire(view.SetOfflineDeactivateCallBack, "offline");
        Wire(view.SetOnlineDeactivateCallBack, "online");
        view.Show();
        Click(view, "btnBrowse");
        view.SetPath("/tmp/deactivate.txt");
        // btnDeactivate serves the offline choice; once radioOnline is checked, btnActivate serves
        // the online one.
        Click(view, "btnDeactivate");
        Find<RadioButton>(view, "radioOnline").Checked = true;
        Click(view, "btnActivate");
        // ShowOnlineDeactivateInfo writes its text into the textResponse box.
        view.ShowOnlineDeactivateInfo("refused");
        Assert.Equal(new[] { "browse", "offline", "online" }, calls);
        Assert.Equal("/tmp/deactivate.txt", view.GetPath());
        Assert.Equal("refused", Find<TextBox>(view, "textResponse").Text);
    }

    [Fact]
    public void OfflineManagerView_version_link_reaches_the_host()
    {
        using var view = new OfflineLicenseManagerView(0);
        Wire(view.SetClickCheckVersionCallBack, "version");
        view.Show();
        view.SetLicenseInfo("Check the {a}latest{/a}");
        ClickLink(Find<MutilLineLable>(view, "mutilLineLable1").Controls[0].Controls.OfType<LinkLabel>().Single());
        Assert.Equal(new[] { "version" }, calls);
    }

    [Fact]
    public void TrialView_continue_trial_asks_the_host_and_closes_with_cancel()
    {
        using var view = new TrialVerExpirNotifyView(0);
        Wire(view.SetClickBuyNowCallBack, "buy");
        Wire(view.SetClickStartTrialCallBack, "trial");
        view.Show();
        Click(view, "btnBuyNow");
        // Continue Trial both calls the host and sets the form's DialogResult to Cancel.
        Click(view, "btnContinueTrial");
        Assert.Equal(new[] { "buy", "trial" }, calls);
        Assert.Equal(DialogResult.Cancel, view.DialogResult);
        view.EnableTrialButton(false);
        Assert.False(Find<Button>(view, "btnContinueTrial").Enabled);
    }

    [Fact]
    public void Close_gate_and_host_closing_callbacks()
    {
        using var view = new OfflineLicenseManagerView(0);
        bool allow = false;
        // The closing callback is a Func<bool> reached through Fun, so the host's answer arrives
        // as 1 or 0, and allow can still change after registration.
        view.SetViewClosingCallBack(GCHandle.ToIntPtr(GCHandle.Alloc((Func<bool>)(() => allow))), Marshal.GetFunctionPointerForDelegate(Fun));
        Wire(view.SetViewClosedCallBack, "closed");
        view.Show();
        // While the host answers false, this Close must not fire the closed callback.
        view.Close();
        allow = true;
        // The host now agrees, but the view's own gate is off, so the form stays visible.
        view.SetAllowCloseView(false);
        view.Close();
        Assert.True(view.Visible);
        view.SetAllowCloseView(true);
        // The view closes and reports closed only when both the host and the gate allow it, and it
        // does so exactly once.
        view.Close();
        Assert.Equal(new[] { "closed" }, calls);
    }
}
