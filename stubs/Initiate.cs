// A plain stand-in for the Initiate scene fader: it draws no fade and loads the scene at once.
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Initiate {
    public static void Fade(string scene, Color color, float speed) {
        SceneManager.LoadScene(scene);
    }
}
