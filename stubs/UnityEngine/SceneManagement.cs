// Stand-in for the Unity engine's SceneManager (scenes are registered by the host with Engine.RegisterScene)
using UnityEngine.Host;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    // progress reaches 0.9 on the next frame; the scene loads on a frame where allowSceneActivation is true.
    public static AsyncOperation LoadSceneAsync(string sceneName)
    {
        var op = new AsyncOperation { scene = sceneName };
        Engine.sceneOperations.Add(op);
        return op;
    }
}
