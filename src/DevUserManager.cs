/*
 * Dev user session kept in memory. SignIn creates a fixed User on Platform.None, sets the flag and
 * raises OnSignedIn synchronously. SignOut marks that user logged out, clears the flag and raises
 * OnSignedOut.
 */
using PlatformTools.Core;

namespace PlatformTools.Platform.Dev
{
    public class DevUserManager : IUserManager
    {
        public event System.Action OnSignedIn;
        public event System.Action OnSignedOut;
        bool _signedIn = false;
        User _user;

        public bool SignedIn { get { return _signedIn; } }
        public User User { get { return _user; } }

        internal DevUserManager()
        {
        }

        internal void SignIn()
        {
            // Each sign-in replaces the user with a new instance, which drops any logged-out state
            // set on the previous one.
            _user = new User("1", PlatformTools.Core.Platform.None, "EN", "dev_user", true);
            _signedIn = true;

            OnSignedIn?.Invoke();
        }

        internal void SignOut()
        {
            // The null check covers a SignOut called before any SignIn, when _user is still unset.
            _user?.UpdateLoggedIn(false);
            _signedIn = false;
            OnSignedOut?.Invoke();
        }
    }
}
