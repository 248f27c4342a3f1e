// Stand-in for the Facebook SDK, a sign-in service that is not rebuilt: a local offline user logs in and out; share and invite print what they would send.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result);

    public interface ILoginResult
    {
        string Error { get; }
    }

    public static class FB
    {
        class LoginResult : ILoginResult
        {
            public string Error => null;
        }

        public static bool IsLoggedIn { get; private set; }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            IsLoggedIn = true;
            Debug.Log("Facebook: logged in as the local user (" + string.Join(", ", permissions) + ")");
            callback(new LoginResult());
        }

        public static void LogOut()
        {
            IsLoggedIn = false;
            Debug.Log("Facebook: logged out");
        }

        public static void ShareLink(Uri contentURL, string contentTitle) => Debug.Log("Facebook: share \"" + contentTitle + "\" " + contentURL);

        public static void AppRequest(string message) => Debug.Log("Facebook: invite friends: \"" + message + "\"");
    }
}
