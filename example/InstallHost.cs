// Stands in for the install tooling: passes each /name=value as given and runs the install step.
using System.Collections;
using System.Configuration.Install;
using System.Reflection;

class InstallHost
{
    static void Main(string[] args)
    {
        var installer = new InstallerActions.RemoveDesktopIcon();
        installer.Context = new InstallContext();
        foreach (string arg in args)
        {
            int equals = arg.IndexOf('=');
            installer.Context.Parameters[arg.Substring(1, equals - 1)] = arg.Substring(equals + 1);
        }
        installer.GetType().GetMethod("OnAfterInstall", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(installer, new object[] { new Hashtable() });
    }
}
