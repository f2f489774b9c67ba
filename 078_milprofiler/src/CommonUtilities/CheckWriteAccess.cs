/*
 * Decides from a directory's access-control list alone whether writing is allowed: it returns true
 * only when at least one Allow rule and no Deny rule covers the full Write right.
 */
namespace milprofiler.CommonUtilities
{
    public static class CheckWriteAccess
    {
        public static bool HasWritePermissionOnDir(string path)
        {
            var writeAllow = false;
            var writeDeny = false;
            var directories = System.IO.Directory.GetAccessControl(path);
            if (directories == null) return false;

            // Both flags being true means explicit and inherited rules are read, and rules for
            // every identity are pooled rather than matched to one account.
            System.Security.AccessControl.AuthorizationRuleCollection accessRules = directories.GetAccessRules(true, true, typeof(System.Security.Principal.SecurityIdentifier));
            if (accessRules == null) return false;

            foreach (System.Security.AccessControl.FileSystemAccessRule rule in accessRules)
            {
                // Write combines several rights, so a rule granting only some of them is skipped.
                if ((System.Security.AccessControl.FileSystemRights.Write & rule.FileSystemRights) != System.Security.AccessControl.FileSystemRights.Write)
                    continue;

                if (rule.AccessControlType == System.Security.AccessControl.AccessControlType.Allow)
                    writeAllow = true;
                else if (rule.AccessControlType == System.Security.AccessControl.AccessControlType.Deny)
                    writeDeny = true;
            }

            // One Deny outweighs any number of Allows.
            return writeAllow && !writeDeny;
        }
    }
}
