using System;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;

public class FbScript : MonoBehaviour
{
    //for facebook state and the requests of the buttons
    public static bool isFbConnected;
    public static bool fbLogin;
    public static bool fbLogout;
    public static bool fbShare;
    public static bool fbInvite;

    // Update is called once per frame
    void Update()
    {
        // for login
        if (fbLogin)
        {
            fbLogin = false;
            FB.LogInWithReadPermissions(new List<string> { "public_profile", "user_friends" }, LoginResult);
        }

        // for logout
        if (fbLogout)
        {
            fbLogout = false;
            FB.LogOut();
            isFbConnected = false;
        }

        // for share the link of the game on store
        if (fbShare)
        {
            fbShare = false;
            FB.ShareLink(new Uri("https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier), "Soccer Shot");
        }

        // for invite friends
        if (fbInvite)
        {
            fbInvite = false;
            FB.AppRequest("Come and play Soccer Shot with me");
        }
    }

    //for result of login
    void LoginResult(ILoginResult result)
    {
        isFbConnected = result.Error == null && FB.IsLoggedIn;
        print("facebook connected " + isFbConnected);
    }
}
