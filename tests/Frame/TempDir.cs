using System;
using System.IO;

namespace Tests.Frame_
{
    /// <summary>A fresh temp folder per test; the program's local paths are pointed into it.</summary>
    internal sealed class TempDir : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "frame_" + Guid.NewGuid().ToString("N"));
        public TempDir() { Directory.CreateDirectory(Path); }
        public string File(string name) { return System.IO.Path.Combine(Path, name); }
        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch (IOException) { }
            // The logs must not point into the folder just deleted, or the next test's SQL log fails.
            if ((global::Frame.global_Set.save_log_Path ?? "").StartsWith(Path)) global::Frame.global_Set.save_log_Path = System.IO.Path.GetTempPath();
        }
    }
}
