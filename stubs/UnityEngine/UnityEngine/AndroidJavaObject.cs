// Stands in for Unity's UnityEngine.AndroidJavaObject: a Java object of the stand-in device. Its
// constructor, calls and static members are answered by Stand_In/Java_Side.cs.
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        internal readonly string Class_Name_Reference;

        internal readonly Java_Object Java_Object_Reference;

        public AndroidJavaObject(string className, params object[] args)
        {
            Class_Name_Reference = className;
            Java_Object_Reference = Java_Side.Construct(className, args);
        }

        /// <summary>
        /// A Java class (no instance), or a Java object handed back by the device.
        /// </summary>
        internal AndroidJavaObject(string Class_Name, Java_Object Java_Object)
        {
            Class_Name_Reference = Class_Name;
            Java_Object_Reference = Java_Object;
        }

        public void Call(string methodName, params object[] args)
        {
            Java_Side.Call(this, methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Java_Side.Convert<T>(Java_Side.Call(this, methodName, args));
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Java_Side.Call_Static(Class_Name_Reference, methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Java_Side.Convert<T>(Java_Side.Call_Static(Class_Name_Reference, methodName, args));
        }

        public T GetStatic<T>(string fieldName)
        {
            return Java_Side.Convert<T>(Java_Side.Get_Static(Class_Name_Reference, fieldName));
        }
    }
}
