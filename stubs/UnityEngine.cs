// A plain stand-in for the Unity engine, not rebuilt: only what the start screen uses. PlayerPrefs keeps a file a key.
using System.Collections.Generic;
using System.IO;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
    public class MonoBehaviour {
        public void SendMessage(string methodName) {
            GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, null);
        }
    }

    public class AudioClip {
    }

    public class AudioSource {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play() {
            // Here isPlaying stays true until Stop is called, while Unity's turns false on its own
            // once a clip that does not loop ends.
            isPlaying = clip != null;
        }

        public void Stop() {
            isPlaying = false;
        }
    }

    public class GameObject {
        static readonly Dictionary<string, GameObject> scene = new();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) {
            scene[name] = this;
        }

        public static GameObject Find(string name) {
            return scene.TryGetValue(name, out GameObject found) && found.activeSelf ? found : null;
        }

        public void SetActive(bool value) {
            activeSelf = value;
        }
    }

    public struct Color {
        public static Color black => default;
    }

    public static class Random {
        public static int Range(int min, int max) {
            return System.Random.Shared.Next(min, max);
        }
    }

    public static class Time {
        /// <summary>
        /// Fixed at one sixtieth of a second in this stub, while Unity gives the real time of the
        /// last frame.
        /// </summary>
        public static float deltaTime => 1f / 60;
    }

    public static class PlayerPrefs {
        public static int GetInt(string key) {
            return File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : 0;
        }

        public static void SetInt(string key, int value) {
            File.WriteAllText(key + ".pref", value.ToString());
        }
    }
}

namespace UnityEngine.UI {
}

namespace UnityEngine.SceneManagement {
    public struct Scene {
        public string name;
    }

    public static class SceneManager {
        static Scene active;

        public static Scene GetActiveScene() {
            return active;
        }

        public static void LoadScene(string sceneName) {
            active.name = sceneName;
        }
    }
}
