// Stand-in for the Unity engine: the members the scripts call, printing what it would show.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {
    // The engine's part: calls the script's method by name, runs a coroutine to its end.
    public void SendMessage(string methodName) {
        object result = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        if (result is IEnumerator coroutine) while (coroutine.MoveNext()) { }
    }
}

public static class Application {
    public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
    public static void LoadLevel(string name) { Console.WriteLine("LoadLevel " + name); }
}

public static class PlayerPrefs {
    // Saved preferences are read here from the environment.
    public static string GetString(string key) { return Environment.GetEnvironmentVariable(key) ?? ""; }
}

public class WWW {
    // Waits for the request, so a yielded WWW is done; a failure throws nothing.
    public WWW(string url) {
        Console.WriteLine("WWW " + url);
        try { new HttpClient().GetStringAsync(url).Wait(); }
        catch (Exception e) { Console.WriteLine("WWW error: " + e.GetBaseException().Message); }
    }
}

// There is no JVM: a call prints what it would call.
public class AndroidJavaObject : IDisposable {
    string className, args;
    public AndroidJavaObject(string className, params object[] args) {
        this.className = className;
        this.args = string.Join(", ", args);
    }
    public void Call(string methodName, params object[] args) { Call<object>(methodName, args); }
    public T Call<T>(string methodName, params object[] args) {
        Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
        return default;
    }
    public T GetStatic<T>(string fieldName) { return (T)(object)new AndroidJavaObject(className + "." + fieldName); }
    public override string ToString() { return className + "(" + args + ")"; }
    public void Dispose() { }
}

public class AndroidJavaClass : AndroidJavaObject {
    public AndroidJavaClass(string className) : base(className) { }
}
