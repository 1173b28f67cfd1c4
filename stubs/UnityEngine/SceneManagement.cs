// Stands in for the Unity engine's scene management (UnityEngine.SceneManagement): scenes come from the table that
// the start program registers with Engine.RegisterScene; loading ends the current scene's objects and builds the new one.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		internal string m_name; internal int m_index;
		public string name => m_name;
		public int buildIndex => m_index;
	}
	public static class SceneManager
	{
		public static Scene GetActiveScene() => new Scene { m_name = Engine.activeScene, m_index = Engine.activeIndex };
		public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
		public static AsyncOperation LoadSceneAsync(string sceneName) => Engine.LoadSceneAsync(sceneName);
	}
}
