// Stands in for Unity's UnityEngine.Resources: Load(path) reads the prefab layout
// <dataPath>/Resources/<path>.layout (see Stand_In/Layout_Loader.cs) or the sprite placeholder
// <path>.sprite; LoadAll reads those files directly in a folder, sorted by file name, and each
// sprite sheet <name>.sheet there (a multiple-sprite texture: its text is the count of its sprites)
// as its sprites <name>_0, <name>_1, ... in that order. An asset loaded twice is the same object
// until it is unloaded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path)
        {
            string File_Path = Path.Combine(Settings.Data_Path, "Resources", path);
            if (File.Exists(File_Path + ".layout"))
            {
                return Load_File(File_Path + ".layout");
            }
            if (File.Exists(File_Path + ".sprite"))
            {
                return Load_File(File_Path + ".sprite");
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }

        public static Object[] LoadAll(string path)
        {
            string Folder_Path = Path.Combine(Settings.Data_Path, "Resources", path);
            if (!Directory.Exists(Folder_Path))
            {
                return new Object[0];
            }
            List<string> File_Paths = Directory.GetFiles(Folder_Path).Where(Each_Path => Each_Path.EndsWith(".layout", StringComparison.Ordinal) || Each_Path.EndsWith(".sprite", StringComparison.Ordinal) || Each_Path.EndsWith(".sheet", StringComparison.Ordinal)).ToList();
            File_Paths.Sort((First_Path, Second_Path) => string.CompareOrdinal(Path.GetFileName(First_Path), Path.GetFileName(Second_Path)));
            return File_Paths.SelectMany(Each_Path => Each_Path.EndsWith(".sheet", StringComparison.Ordinal)
                ? Enumerable.Range(0, int.Parse(File.ReadAllText(Each_Path).Trim(), System.Globalization.CultureInfo.InvariantCulture)).Select(Each_Index => Load_File(Path.ChangeExtension(Each_Path, null) + "_" + Each_Index + ".sprite"))
                : new[] { Load_File(Each_Path) }).ToArray();
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            return LoadAll(path).OfType<T>().ToArray();
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (string Each_Path in Runtime.Loaded_Assets_Dictionary.Where(Each_Pair => ReferenceEquals(Each_Pair.Value, assetToUnload)).Select(Each_Pair => Each_Pair.Key).ToList())
            {
                Runtime.Loaded_Assets_Dictionary.Remove(Each_Path);
            }
        }

        private static Object Load_File(string File_Path)
        {
            Object Asset;
            if (!Runtime.Loaded_Assets_Dictionary.TryGetValue(File_Path, out Asset))
            {
                Asset = File_Path.EndsWith(".layout", StringComparison.Ordinal) ? (Object)Layout_Loader.Load(File_Path) : new Sprite(Path.GetFileNameWithoutExtension(File_Path));
                Runtime.Loaded_Assets_Dictionary[File_Path] = Asset;
            }
            return Asset;
        }
    }
}
