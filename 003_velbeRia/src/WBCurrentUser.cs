/*
 * Reports one built-in Windows role for the account running the process, by testing the current
 * Windows identity against a fixed list of roles. The first role that matches is returned, and
 * User is returned when none match or when the check throws.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Security.Principal;

namespace velbeRia
{
    public class WBCurrentUser
    {
        #region ========== GET ROLE ==========
        /// <summary>
        /// Recomputed on every read, with no caching. For a user in both Administrator and Guest,
        /// the result is Administrator, because the checks stop at the first match.
        /// </summary>
        public static WindowsBuiltInRole getRole
        {
            get 
            {
                try
                {
                    // This changes the principal policy for the whole application domain, not just
                    // for this call.
                    AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
                    WindowsIdentity identity = WindowsIdentity.GetCurrent();
                    WindowsPrincipal principal = new WindowsPrincipal(identity);
                    // The order of these checks sets the priority when the account belongs to
                    // several roles.
                    if (principal.IsInRole(WindowsBuiltInRole.Administrator)) return WindowsBuiltInRole.Administrator;
                    else if (principal.IsInRole(WindowsBuiltInRole.AccountOperator)) return WindowsBuiltInRole.AccountOperator;
                    else if (principal.IsInRole(WindowsBuiltInRole.BackupOperator)) return WindowsBuiltInRole.BackupOperator;
                    else if (principal.IsInRole(WindowsBuiltInRole.Guest)) return WindowsBuiltInRole.Guest;
                    else if (principal.IsInRole(WindowsBuiltInRole.PowerUser)) return WindowsBuiltInRole.PowerUser;
                    else if (principal.IsInRole(WindowsBuiltInRole.PrintOperator)) return WindowsBuiltInRole.PrintOperator;
                    else if (principal.IsInRole(WindowsBuiltInRole.Replicator)) return WindowsBuiltInRole.Replicator;
                    else if (principal.IsInRole(WindowsBuiltInRole.SystemOperator)) return WindowsBuiltInRole.SystemOperator;
                    else return WindowsBuiltInRole.User;
                }
                catch
                {
                    // Any exception ends up here and gives the same result as matching no role, so
                    // callers cannot tell a failed check from a plain user.
                    return WindowsBuiltInRole.User;
                }
            }
        }
        #endregion 
    }
}
