/*
 * After installation, deletes the shortcut named by linkName from the directory in the "folder"
 * parameter unless the "icon" parameter is "1"; errors from deleting are ignored.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;

namespace InstallerActions
{
    [RunInstaller(true)]
    public class RemoveDesktopIcon : Installer
    {
        const string linkName = "CAN FD Gateway.lnk";

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);

            // Only the exact value "1" keeps the shortcut; for example, "0" or "true" both cause
            // deletion.
            bool createdDesktopIcon = Context.Parameters["icon"].ToString() == "1";

            try
            {
                if (!createdDesktopIcon)
                {
                    File.Delete(Path.Combine(Context.Parameters["folder"], linkName));
                }
            }
            catch
            {
                /* do nothing */
            }
        }
    }
}
