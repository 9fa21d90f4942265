// Stand-in for Unity's scene loading (UnityEngine.SceneManagement): the scenes in build order and
// the host's loader that builds each one, since the scene files themselves are not written.
using System;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		static string[] buildOrder = new string[0];
		static Action<string> loader;
		static string next;

		internal static int loadedIndex;

		// The host names the scenes in build order and builds each one when it loads.
		public static void SetBuild(string[] scenes, Action<string> builder)
		{
			buildOrder = scenes;
			loader = builder;
		}

		// As Unity: the load happens at the end of the frame.
		public static void LoadScene(string sceneName) => next = sceneName;
		public static void LoadScene(int sceneBuildIndex) => next = buildOrder[sceneBuildIndex];

		internal static string TakeNextScene()
		{
			string scene = next;
			next = null;
			return scene;
		}

		internal static void Build(string scene)
		{
			loadedIndex = Array.IndexOf(buildOrder, scene);
			loader(scene);
		}
	}
}
