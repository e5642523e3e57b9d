// Stands in for Unity's UnityEngine.SceneManagement.SceneManager: loading the scene destroys every
// object at the end of the frame and builds the scene again with the host's callback.
using UnityEngine.Stand_In;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene(Runtime.Scene_Name);
        }

        public static void LoadScene(string sceneName)
        {
            Runtime.Scene_to_Load_Reference = sceneName;
        }
    }
}
