// Stand-ins for the device and plug-in APIs the scripts call: scene loading, Android permissions,
// the Android gallery plug-in (reads an image file the host names), and namespaces that are only
// imported. No device is reached.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => EngineLoop.RequestScene(sceneBuildIndex);
    }
}

namespace UnityEngine.Android
{
    public struct Permission
    {
        public const string ExternalStorageRead = "android.permission.READ_EXTERNAL_STORAGE";
        static readonly HashSet<string> granted = new HashSet<string>();
        public static bool HasUserAuthorizedPermission(string permission) => granted.Contains(permission);
        // Answered as a user tapping Allow.
        public static void RequestUserPermission(string permission) => granted.Add(permission);
    }
}

namespace LukeWaffel.AndroidGallery
{
    using UnityEngine;

    public class AndroidGallery : MonoBehaviour
    {
        public delegate void OnImageLoadedCallback();

        public class Singleton<T> : MonoBehaviour where T : Component
        {
            public static T Instance
            {
                get
                {
                    T found = EngineLoop.Find<T>();
                    if (found != null) return found;
                    var holder = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(holder);
                    return (T)holder.AddComponent(typeof(T));
                }
            }
        }

        /// <summary>The image file a user would pick in the gallery (set by the host).</summary>
        public static string PickedImagePath;
        Sprite output;

        public static AndroidGallery Instance => Singleton<AndroidGallery>.Instance;

        public void OpenGallery(OnImageLoadedCallback callback)
        {
            if (PickedImagePath == null || !File.Exists(PickedImagePath)) return;
            var texture = new Texture2D(2, 2, TextureFormat.RGBA32, false);
            if (!texture.LoadImage(File.ReadAllBytes(PickedImagePath))) return;
            output = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100);
            callback();
        }

        public Sprite GetSprite() => output;
        public void ResetOutput() => output = null;
    }
}

namespace UnityEngine.Networking { class Placeholder { } }
namespace UnityEngine.Playables { class Placeholder { } }
namespace SFB { class Placeholder { } }
