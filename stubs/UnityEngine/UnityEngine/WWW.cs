// Stands in for Unity's UnityEngine.WWW for the app's own files: "jar:file://<X>!/assets/<Y>"
// (a file packed in the APK) reads <X>/StreamingAssets/<Y>, and "file://<Z>" reads <Z>. The file
// is read whole in the constructor, so isDone is true at once; a missing file throws.
using System;
using System.IO;

namespace UnityEngine
{
    public sealed class WWW
    {
        private readonly byte[] Bytes_Reference;

        public WWW(string url)
        {
            string File_Path;
            if (url.StartsWith("jar:file://", StringComparison.Ordinal) && url.Contains("!/assets/"))
            {
                int Separator_Index = url.IndexOf("!/assets/", StringComparison.Ordinal);
                File_Path = Path.Combine(url.Substring("jar:file://".Length, Separator_Index - "jar:file://".Length), "StreamingAssets", url.Substring(Separator_Index + "!/assets/".Length));
            }
            else if (url.StartsWith("file://", StringComparison.Ordinal))
            {
                File_Path = url.Substring("file://".Length);
            }
            else
            {
                throw new NotSupportedException("The stand-in device has no network: " + url);
            }
            Bytes_Reference = File.ReadAllBytes(File_Path);
        }

        public bool isDone
        {
            get { return true; }
        }

        public byte[] bytes
        {
            get { return Bytes_Reference; }
        }
    }
}
