/*
 * Creates a DevManager, prints the user's name once initialization is reported, then signs in.
 */
#:project ../src/PlatformTools.csproj
using PlatformTools.Platform.Dev;
using UnityEngine;

var manager = new GameObject("DevManager").AddComponent<DevManager>();
manager.OnPlatformInitialized += () => System.Console.WriteLine(manager.UserManager.User.Name);
manager.SignIn();
