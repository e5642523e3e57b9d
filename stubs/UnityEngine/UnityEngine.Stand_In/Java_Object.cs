// An object on the Java side of the stand-in device: its Java class and its state by name.
using System.Collections.Generic;

namespace UnityEngine.Stand_In
{
    internal sealed class Java_Object
    {
        internal readonly string Class_Name_Reference;

        internal readonly Dictionary<string, object> Fields_Dictionary = new Dictionary<string, object>();

        internal Java_Object(string Class_Name)
        {
            Class_Name_Reference = Class_Name;
        }
    }
}
