// Stands in for Unity's UnityEngine.SceneManagement.Scene: the one scene the host builds.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string Name)
        {
            name = Name;
        }

        public string name { get; }
    }
}
