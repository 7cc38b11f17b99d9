/*
 * Declares the platform entry point: sign-in and sign-out, an initialization event and flag, the
 * config, and the sub-managers for users, profiles, suspension, access and friends.
 */
using System;

namespace PlatformTools.Core
{
    public interface IPlatformManager
    {
        event Action OnPlatformInitialized;
        bool Initialized { get; }
        PlatformConfig Config { get; }
        IUserManager UserManager { get; }
        IProfileManager ProfileManager { get; }
        ISuspendAndConstrainManager SuspendAndConstrainManager { get; }
        IAccessManager AccessManager { get; }
        IFriendlistManager FriendlistManager { get; }

        void SignIn();
        void SignOut();
    }
}
