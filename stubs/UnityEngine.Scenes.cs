// The stand-in's UI and SceneManagement members; see UnityEngine.cs.
using System;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public float fillAmount;
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(int buildIndex);

    public static class SceneManager
    {
        public static (string name, Action build)[] scenes;
        static int active;

        public static void LoadScene(string sceneName) => LoadScene(Array.FindIndex(scenes, scene => scene.name == sceneName));

        /// <summary>
        /// Builds the scene at once, unlike Unity, which finishes loading in the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            active = sceneBuildIndex;
            GameObject.live.Clear();
            scenes[sceneBuildIndex].build();
        }

        public static Scene GetActiveScene() => new Scene(active);
    }
}
