/*
 * Runs work under another Windows account: the constructor logs the account on through advapi32
 * and impersonates its token, and Dispose closes the token handle and reverts, so the impersonated
 * work belongs inside a using block.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Company.Security
{
    public class ImpersonateUser : IDisposable
    {
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        private WindowsImpersonationContext impersonationContext;
        IntPtr userHandle = IntPtr.Zero;

        public ImpersonateUser(string user, string password, string domain)
        {
            // A null or empty user skips logon entirely, leaving both fields unset so Dispose does
            // nothing.
            if (!string.IsNullOrEmpty(user))
            {

                // Logon type 9 and provider 3 are raw Win32 values; SetLastError on the import
                // lets the failure code reach the Win32Exception.
                if (!LogonUser(user, domain, password, 9, 3, out userHandle))
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

                this.impersonationContext = WindowsIdentity.Impersonate(userHandle);
            }
        }

        public void Dispose()
        {
            if (userHandle != IntPtr.Zero)
                CloseHandle(userHandle);

            if (this.impersonationContext != null)
                this.impersonationContext.Undo();
        }
    }
}
