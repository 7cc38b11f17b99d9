/*
 * Immutable answer for one privilege with its result code, stamped with UtcNow when created so
 * AccessManager can tell when it goes stale.
 */
using System;

namespace PlatformTools.Core
{
    public class PrivilegeState
    {
        public Privilege Privilege { get; }
        public bool Granted { get; }
        public int ResultCode { get; }
        public DateTime Time { get; } = DateTime.UtcNow;

        public PrivilegeState(Privilege privilege, bool granted, int resultCode)
        {
            Privilege = privilege;
            Granted = granted;
            ResultCode = resultCode;
        }
    }
}
