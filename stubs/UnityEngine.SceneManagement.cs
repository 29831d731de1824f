// Stand-in for Unity's scene manager, not Unity itself: a build list of scenes in order, each built
// by a function of the program's, and the scene load that Engine applies at the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static readonly List<(string name, Action build)> buildList = new List<(string, Action)>();
        static Scene active;
        static int pending = -1;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(int sceneBuildIndex) => pending = sceneBuildIndex;

        public static void LoadScene(string sceneName) => pending = buildList.FindIndex(s => s.name == sceneName);

        /// <summary>Replaces the scene's objects with those of the scene asked for, if any.</summary>
        internal static void LoadPending()
        {
            if (pending < 0)
            {
                return;
            }
            Engine.objects.Clear();
            active = new Scene { name = buildList[pending].name, buildIndex = pending };
            pending = -1;
            buildList[active.buildIndex].build();
        }
    }
}
