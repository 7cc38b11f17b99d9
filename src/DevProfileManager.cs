/*
 * Dev profile service. GetProfile answers at once with a profile carrying the given user id and
 * empty strings for the other five fields. Registering, unregistering and showing a profile card
 * do nothing.
 */
using PlatformTools.Core;

namespace PlatformTools.Platform.Dev
{
    public class DevProfileManager : IProfileManager
    {
        public void GetProfile(string userId, System.Action<string, Profile> callback)
        {
            if (callback != null)
            {
                callback(userId, new Profile(userId, "", "", "", "", ""));
            }
        }

        public void RegisterProfileCallback(string userId, System.Action<string, Profile> callback)
        {
        }

        public void UnregisterProfileCallback(string userId, System.Action<string, Profile> callback)
        {
        }

        public void ShowProfileCard(string userId)
        {
        }
    }
}
