/*
 * Immutable public profile of one user: id, names, avatar URL and presence, all strings set once
 * in the constructor. The dev manager's GetProfile fills every field except UserId with empty
 * strings, as the tests check.
 */
namespace PlatformTools.Core
{
    public class Profile
    {
        public string UserId { get; }
        public string Name { get; }
        public string DisplayName { get; }
        public string RealName { get; }
        public string AvatarUrl { get; }
        public string Presence { get; }

        public Profile(string userId, string name, string displayName, string realName, string avatarUrl, string presence)
        {
            UserId = userId;
            Name = name;
            DisplayName = displayName;
            RealName = realName;
            AvatarUrl = avatarUrl;
            Presence = presence;
        }
    }
}
