/*
 * Shares text through Android by building a SEND Intent in Java through Unity's Android bridge.
 * The current activity is fetched once from UnityPlayer when the class is first touched, and every
 * later call reuses it to launch the Intent.
 */
using UnityEngine;
 
// Androidで、ソーシャル機能を呼び出すためのプラグイン
// Plugins以下にに格納します
 
public static class Twitter{
    private static AndroidJavaObject unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    /// <summary>
    /// Both static fields initialise on first access, so this needs the Android player's Java
    /// runtime.
    /// </summary>
    private static AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
 
 
    // パブリックなメソッドです
    public static void Tweet(string text) {
        tweet(text);
    }
 
 
    //Tweetの方は、Intentを使います
    //IntentのEXTRA_TEXTに当該データをセットします
    //Intent機能については、 http://developer.android.com/reference/android/content/Intent.html をご覧ください
 
    private static void tweet(string text) {
        AndroidJavaObject intent = new AndroidJavaObject("android.content.Intent", new object[] { "android.intent.action.SEND" });
        intent.Call<AndroidJavaObject>("putExtra", new object[] { "android.intent.extra.TEXT", text });
        intent.Call<AndroidJavaObject>("setType", new object[] { "text/plain" });
        currentActivity.Call("startActivity", new object[] { intent });
        // Releases the C# handle to the Java Intent once startActivity has been handed it.
        intent.Dispose();
    }
}
