// Stand-in for Unity's bridge to Android's Java classes (AndroidJavaClass, AndroidJavaObject): it
// records each object's class and the calls made on it with their arguments. Builder-style calls
// return the object itself, a static constant is its qualified name, and startActivity on the
// current activity prints the intent it was given.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        static AndroidJavaObject currentActivity;

        public string className { get; }
        public List<(string method, object[] args)> calls { get; } = new List<(string, object[])>();

        public AndroidJavaObject(string className, params object[] args) => this.className = className;

        public void Call(string methodName, params object[] args)
        {
            calls.Add((methodName, args));
            if (this == currentActivity && methodName == "startActivity")
                Console.WriteLine("startActivity " + Describe(args[0]));
        }

        public T Call<T>(string methodName, params object[] args)
        {
            calls.Add((methodName, args));
            return this is T self ? self : default;
        }

        public T GetStatic<T>(string fieldName)
        {
            if (typeof(T) == typeof(string))
                return (T)(object)(className + "." + fieldName);
            if (fieldName == "currentActivity")
                return (T)(object)(currentActivity ??= new AndroidJavaObject("android.app.Activity"));
            return default;
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            var result = new AndroidJavaObject(className);
            result.calls.Add((methodName, args));
            return (T)(object)result;
        }

        static string Describe(object arg) => arg is AndroidJavaObject o
            ? o.className + "[" + string.Join(", ", o.calls.Select(c => c.method + "(" + string.Join(", ", c.args.Select(Describe)) + ")")) + "]"
            : arg?.ToString();

        internal static void Reset() => currentActivity = null;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
