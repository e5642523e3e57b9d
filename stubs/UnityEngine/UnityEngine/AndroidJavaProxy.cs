// Stands in for Unity's UnityEngine.AndroidJavaProxy: a C# object that implements a Java
// interface; the stand-in device calls it through Invoke, which calls the C# method of that name.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class AndroidJavaProxy
    {
        internal readonly string Java_Interface_Reference;

        public AndroidJavaProxy(string javaInterface)
        {
            Java_Interface_Reference = javaInterface;
        }

        public virtual AndroidJavaObject Invoke(string methodName, object[] args)
        {
            for (Type Each_Type = GetType(); Each_Type != null; Each_Type = Each_Type.BaseType)
            {
                foreach (MethodInfo Each_Method in Each_Type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Matches by name and argument count only, taking the first found; Unity also
                    // matches argument types and boxes non-object results, which come back null
                    // here.
                    if (Each_Method.Name == methodName && Each_Method.GetParameters().Length == args.Length)
                    {
                        try
                        {
                            return Each_Method.Invoke(this, args) as AndroidJavaObject;
                        }
                        catch (TargetInvocationException Exception_Reference)
                        {
                            ExceptionDispatchInfo.Capture(Exception_Reference.InnerException).Throw();
                        }
                    }
                }
            }
            throw new MissingMethodException("No such proxy method: " + GetType().FullName + "." + methodName + " (" + Java_Interface_Reference + ")");
        }
    }
}
