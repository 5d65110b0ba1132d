// Stand-in for the engine's Java bridge: AndroidJavaObject, AndroidJavaClass and AndroidJavaRunnable.
// There is no Java VM here. The one class the game reaches, com.unity3d.player.UnityPlayer, hands out
// its static field currentActivity: the stand-in of the game's activity (AndroidActivity.cs).
using System;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject
    {
        protected string mClassName;

        public AndroidJavaObject(string className, params object[] args)
        {
            mClassName = className;
        }

        public virtual void Call(string methodName, params object[] args)
        {
            throw new Exception("java.lang.NoSuchMethodError: " + mClassName + "." + methodName);
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            if ((mClassName == "com.unity3d.player.UnityPlayer") && (fieldName == "currentActivity"))
            {
                return (FieldType)(object)AndroidActivity.Current;
            }
            throw new Exception("java.lang.NoSuchFieldError: " + mClassName + "." + fieldName);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
