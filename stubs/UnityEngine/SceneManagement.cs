// Stand-in for the engine's UnityEngine.SceneManagement namespace.
namespace UnityEngine.SceneManagement
{
    // Exists only so that `using UnityEngine.SceneManagement;` resolves; src/ uses nothing in it.
    public enum LoadSceneMode
    {
        Single,
        Additive
    }
}
