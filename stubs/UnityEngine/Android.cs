// Stand-in for the Unity engine (AndroidJNI, AndroidJavaClass, AndroidJavaObject): there is no
// Java VM here. Calls reach nothing and answer defaults (a Java object asked for is a blank one,
// as the device's objects are always there); nothing throws.
using System;

namespace UnityEngine
{
    public static class AndroidJNI
    {
        public static int AttachCurrentThread() { return 0; }
        public static IntPtr ExceptionOccurred() { return IntPtr.Zero; }
        public static void ExceptionClear() { }
        public static void ExceptionDescribe() { }
    }

    public sealed class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { ClassName = className; }

        internal string ClassName { get; }

        public void Call(string methodName, params object[] args) { }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return Answer<ReturnType>(methodName); }
        public void CallStatic(string methodName, params object[] args) { }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return Answer<ReturnType>(methodName); }
        public FieldType Get<FieldType>(string fieldName) { return Answer<FieldType>(fieldName); }
        public FieldType GetStatic<FieldType>(string fieldName) { return Answer<FieldType>(fieldName); }
        public void Dispose() { }

        static T Answer<T>(string name)
        {
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(name) : default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
