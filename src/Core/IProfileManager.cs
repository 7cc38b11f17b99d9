/*
 * Declares callback-based profile lookup by user id, registering and unregistering per-user
 * profile callbacks, and showing a profile card.
 */
using System;

namespace PlatformTools.Core
{
    public interface IProfileManager
    {
        void GetProfile(string userId, Action<string, Profile> callback);
        void RegisterProfileCallback(string userId, Action<string, Profile> callback);
        void UnregisterProfileCallback(string userId, Action<string, Profile> callback);
        void ShowProfileCard(string userId);
    }
}
