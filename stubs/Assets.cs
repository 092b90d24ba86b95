// Stand-in for the engine's PlayerPrefs (kept as JSON in a folder the host names), textures,
// sprites and PNG encoding (done for real by the StbImageSharp and StbImageWriteSharp packages).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        sealed class Store { public Dictionary<string, int> Ints { get; set; } = new(); public Dictionary<string, string> Strings { get; set; } = new(); }
        static string file;
        static Store store;

        internal static void Open(string folder)
        {
            file = Path.Combine(folder, "PlayerPrefs.json");
            store = null;
        }

        static Store Data
        {
            get
            {
                if (store == null)
                    store = file != null && File.Exists(file) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(file)) : new Store();
                return store;
            }
        }

        public static int GetInt(string key, int defaultValue) => Data.Ints.TryGetValue(key, out int v) ? v : defaultValue;
        public static int GetInt(string key) => GetInt(key, 0);
        public static string GetString(string key, string defaultValue) => Data.Strings.TryGetValue(key, out string v) ? v : defaultValue;
        public static string GetString(string key) => GetString(key, "");
        public static void SetInt(string key, int value) { Data.Strings.Remove(key); Data.Ints[key] = value; }
        public static void SetString(string key, string value) { Data.Ints.Remove(key); Data.Strings[key] = value; }
        public static void DeleteKey(string key) { Data.Ints.Remove(key); Data.Strings.Remove(key); }
        public static void Save()
        {
            if (file == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonSerializer.Serialize(Data));
        }
    }

    public enum TextureFormat { RGBA32 = 4 }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        internal byte[] pixels;
        public TextureFormat format { get; }

        /// <summary>
        /// mipChain is ignored and format is only stored. The buffer is always four bytes a pixel
        /// with no mip levels, whereas Unity sizes it by format and adds mip levels when mipChain
        /// is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
            pixels = new byte[width * height * 4];
        }
    }

    public static class ImageConversion
    {
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            using var stream = new MemoryStream();
            new ImageWriter().WritePng(tex.pixels, tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
            return stream.ToArray();
        }

        public static bool LoadImage(this Texture2D tex, byte[] data)
        {
            ImageResult image;
            try { image = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha); }
            catch (Exception) { return false; }
            tex.width = image.Width;
            tex.height = image.Height;
            tex.pixels = image.Data;
            return true;
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        /// <summary>
        /// Only the texture is kept, and rect, pivot and pixelsPerUnit are dropped, whereas Unity's
        /// sprite takes its rect, pivot and size from them.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => new Sprite { texture = texture };
    }
}
