// Stand-in for Unity's Application and PlayerPrefs: the data folder, the screen capture (no
// renderer: a blank PNG), opening a web page (printed) and the saved preferences (a text file).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The screen size that a capture takes.</summary>
        const int screenWidth = 720, screenHeight = 1280;

        /// <summary>PERSISTENT_DATA_PATH when it is set, else the folder userdata in the working directory.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Directory.GetCurrentDirectory(), "userdata");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static void OpenURL(string url) { Console.WriteLine("open " + url); }

        /// <summary>Writes a blank PNG of the screen's size to persistentDataPath/filename.</summary>
        public static void CaptureScreenshot(string filename)
        {
            var rows = new byte[(screenWidth * 3 + 1) * screenHeight];
            var image = new MemoryStream();
            using (var zlib = new ZLibStream(image, CompressionLevel.Optimal, true)) zlib.Write(rows);
            var header = new byte[13];
            BigEndian(header, 0, screenWidth);
            BigEndian(header, 4, screenHeight);
            header[8] = 8; // bits per channel
            header[9] = 2; // RGB
            using var file = File.Create(Path.Combine(persistentDataPath, filename));
            file.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            Chunk(file, "IHDR", header);
            Chunk(file, "IDAT", image.ToArray());
            Chunk(file, "IEND", new byte[0]);
        }

        static void Chunk(Stream file, string type, byte[] data)
        {
            var chunk = new byte[data.Length + 12];
            BigEndian(chunk, 0, data.Length);
            for (int i = 0; i < 4; i++) chunk[4 + i] = (byte)type[i];
            data.CopyTo(chunk, 8);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < data.Length + 8; i++)
            {
                crc ^= chunk[i];
                for (int bit = 0; bit < 8; bit++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            BigEndian(chunk, data.Length + 8, (int)~crc);
            file.Write(chunk);
        }

        static void BigEndian(byte[] into, int at, int value)
        {
            for (int i = 0; i < 4; i++) into[at + i] = (byte)(value >> (24 - 8 * i));
        }
    }

    /// <summary>Kept in persistentDataPath/playerprefs.txt, a line "key value" each; read at boot.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string file => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

        public static int GetInt(string key) => Values().TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) { Values()[key] = value; }

        public static void Save()
        {
            var lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in Values()) lines.Add(pair.Key + " " + pair.Value);
            File.WriteAllLines(file, lines);
        }

        /// <summary>Forgets what is held in memory, as a restart of the program does.</summary>
        internal static void Reload() { values = null; }

        static Dictionary<string, int> Values()
        {
            if (values != null) return values;
            values = new Dictionary<string, int>();
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] parts = line.Split(' ');
                    values[parts[0]] = int.Parse(parts[1]);
                }
            }
            return values;
        }
    }
}
