// Stands in for Unity's UnityEngine.AndroidJavaClass: a Java class of the stand-in device, for
// its static members.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, (Stand_In.Java_Object)null)
        {
        }
    }
}
