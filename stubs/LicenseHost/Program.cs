// Stand-in for the licence host that drives the MainView.View views. It ALWAYS REFUSES: every
// licence action (login, activate online/offline, deactivate, renew, upgrade, refresh, switch,
// start trial) is answered with a refusal shown through the view's own setters.
// Usage: LicenseHost.exe <ViewClassName> [productType: 0 the main product, 1 the second one]
using System.Runtime.InteropServices;
using MainView.View;

static class Program
{
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    private delegate void NativeCallBack(nint context);

    // One native entry point for every callback; the context is a handle to the host's action.
    // Kept in a static field so the native thunk lives as long as the views that hold it.
    private static readonly NativeCallBack Entry = context => ((Action)GCHandle.FromIntPtr(context).Target)();
    private static readonly nint EntryPointer = Marshal.GetFunctionPointerForDelegate(Entry);

    private static void Wire(Action<nint, nint> setCallBack, string name, Action action)
    {
        Action logged = () => { Console.WriteLine("callback: " + name); action(); };
        setCallBack(GCHandle.ToIntPtr(GCHandle.Alloc(logged)), EntryPointer);
    }

    private static string Refused(string action) => action + " refused: this licence host grants no licence.";

    private const string NoLicense = "License: none\r\nCheck for the {a}latest version{/a}";
    private const string NoAccount = "User name: (not signed in)\r\nCurrent license: none";
    private const string NeedCredentials = "Enter your user name and password.";

    [STAThread]
    private static void Main(string[] args)
    {
        int product = args.Length > 1 ? int.Parse(args[1]) : 0;
        BaseView view = args.Length > 0 ? Open(args[0], product) : null;
        if (view == null)
        {
            Console.Error.WriteLine("usage: LicenseHost.exe <view> [productType]; views: OnlineLoginView OnlineManagerView OfflineLicenseManagerView OfflineLicenseActivateView OfflineLicenseDeactivateView OfflineLicenseRenewView OfflineLicenseUpgradeView TrialVerExpirNotifyView");
            Environment.Exit(2);
        }
        Wire(view.SetViewClosedCallBack, "closed", () => { });
        Console.WriteLine("dialog result: " + view.ShowDialog() + "; licence granted: no");
    }

    // The activate, renew and upgrade views share one shape: online and offline actions, a client
    // request to generate and copy, a server response to paste.
    private static void Offline(BaseView view, string action, Action<nint, nint> online, Action<nint, nint> offline, Action<nint, nint> generate,
        Action<nint, nint> copy, Action<nint, nint> paste, Action<string> refuse, Func<string> request, Action<string> setResponse)
    {
        Wire(online, "online " + action, () => refuse("Online " + action.ToLower()));
        Wire(offline, "offline " + action, () => refuse("Offline " + action.ToLower()));
        Wire(generate, "generate request", () => refuse("Client request"));
        Wire(copy, "copy request", () => Clipboard.SetText(request()));
        Wire(paste, "paste response", () => setResponse(Clipboard.GetText()));
    }

    private static BaseView Open(string name, int product)
    {
        switch (name)
        {
            case nameof(OnlineLoginView):
                var login = new OnlineLoginView(product);
                Wire(login.SetClickLoginCallBack, "login", () =>
                    login.SetLoginErrorText(login.GetUserAccount().Length == 0 || login.GetPassword().Length == 0 ? NeedCredentials : Refused("Login")));
                Wire(login.SetClickActivateOfflineLicenseCallBack, "activate offline licence", () => login.SetLoginErrorText(Refused("Offline activation")));
                Wire(login.SetClickOptionAutoSignInCallBack, "auto sign in", () => { });
                return login;
            case nameof(OnlineManagerView):
                var manager = new OnlineManagerView(product);
                manager.SetUserName("(not signed in)");
                manager.SetUserAccount("");
                manager.SetLicenseInfo(NoLicense);
                Wire(manager.SetClickLinkCheckVersionCallBack, "check version", () => manager.SetLicenseInfo(NoLicense + "\r\n" + Refused("Version check")));
                Wire(manager.SetClickLinkRefreshLicenseCallBack, "refresh", () => manager.SetLicenseInfo(NoLicense + "\r\n" + Refused("Refresh")));
                Wire(manager.SetClickSwitchLicenseCallBack, "switch", () => manager.SetLicenseInfo(NoLicense + "\r\n" + Refused("Switch")));
                Wire(manager.SetClickLogoutCallBack, "sign out", manager.Close);
                return manager;
            case nameof(OfflineLicenseManagerView):
                var offlineManager = new OfflineLicenseManagerView(product);
                offlineManager.SetLicenseInfo(NoLicense);
                Wire(offlineManager.SetClickCheckVersionCallBack, "check version", () => offlineManager.SetLicenseInfo(NoLicense + "\r\n" + Refused("Version check")));
                return offlineManager;
            case nameof(OfflineLicenseActivateView):
                var activate = new OfflineLicenseActivateView(product);
                Func<string, string> activateRefusal = action => activate.GetUserName().Length == 0 || activate.GetPassword().Length == 0 ? NeedCredentials : Refused(action);
                Offline(activate, "Activation", activate.SetOnlineActivateCallBack, activate.SetOfflineActivateCallBack, activate.SetClickGenerateReqCallBack,
                    activate.SetClickCopyRequestCallBack, activate.SetClickPasteResponseCallBack, action => activate.SetErrorText(activateRefusal(action)), activate.GetOfflineRequest, activate.SetOfflineResponse);
                return activate;
            case nameof(OfflineLicenseDeactivateView):
                var deactivate = new OfflineLicenseDeactivateView(product);
                deactivate.SetAccountInfo(NoAccount);
                Wire(deactivate.SetOnlineDeactivateCallBack, "deactivate online", () => deactivate.ShowOnlineDeactivateInfo(Refused("Deactivation") + "\r\n"));
                Wire(deactivate.SetOfflineDeactivateCallBack, "deactivate offline", () => deactivate.SetAccountInfo(Refused("Deactivation")));
                Wire(deactivate.SetClickBrowseCallBack, "browse", () =>
                {
                    using var dialog = new SaveFileDialog();
                    if (dialog.ShowDialog(deactivate) == DialogResult.OK)
                        deactivate.SetPath(dialog.FileName);
                });
                return deactivate;
            case nameof(OfflineLicenseRenewView):
                var renew = new OfflineLicenseRenewView(product);
                renew.SetAccountInfo(NoAccount);
                Offline(renew, "Renewal", renew.SetOnlineRenewCallBack, renew.SetOfflineRenewCallBack, renew.SetClickGenerateReqCallBack,
                    renew.SetClickCopyRequestCallBack, renew.SetClickPasteResponseCallBack, action => renew.SetErrorText(Refused(action)), renew.GetOfflineRequest, renew.SetOfflineResponse);
                return renew;
            case nameof(OfflineLicenseUpgradeView):
                var upgrade = new OfflineLicenseUpgradeView(product);
                upgrade.SetAccountInfo(NoAccount);
                Offline(upgrade, "Upgrade", upgrade.SetOnlineUpgradeCallBack, upgrade.SetOfflineUpgradeCallBack, upgrade.SetClickGenerateReqCallBack,
                    upgrade.SetClickCopyRequestCallBack, upgrade.SetClickPasteResponseCallBack, action => upgrade.SetErrorText(Refused(action)), upgrade.GetOfflineRequest, upgrade.SetOfflineResponse);
                return upgrade;
            case nameof(TrialVerExpirNotifyView):
                var trial = new TrialVerExpirNotifyView(product);
                trial.SetRemainDaysInfo("0");
                trial.SetTrialDaysInfo("No trial days are granted by this licence host.");
                Wire(trial.SetClickStartTrialCallBack, "start trial", () => trial.SetTrialExpireInfo(Refused("Trial")));
                Wire(trial.SetClickBuyNowCallBack, "buy now", () => { });
                return trial;
        }
        return null;
    }
}
