/*
 * Identity of the current account on a Platform; every field is fixed at construction except
 * LoggedIn, which UpdateLoggedIn changes. In the tests, sign-out keeps the same User object and
 * only clears this flag.
 */
namespace PlatformTools.Core
{
    public class User
    {
        public string Id { get; }
        public Platform Platform { get; }
        public string Language { get; }
        public string Name { get; }
        public bool LoggedIn { get; private set; }

        public User(string id, Platform platform, string language, string name, bool loggedIn)
        {
            Id = id;
            Platform = platform;
            Language = language;
            Name = name;
            LoggedIn = loggedIn;
        }

        public void UpdateLoggedIn(bool loggedIn)
        {
            LoggedIn = loggedIn;
        }
    }
}
