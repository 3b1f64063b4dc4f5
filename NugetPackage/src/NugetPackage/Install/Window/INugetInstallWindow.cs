/*
 * Declares a contract for showing a package install window.
 */
namespace NugetPackage.Install.Window;

    public interface INugetInstallWindow
    {
        int ShowInstallWindow();
    }
