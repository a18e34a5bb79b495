// Stand-in for Java.IO.File: a path on the device.
namespace Java.IO
{
    public class File
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }

        public File(File parent, string name) : this(System.IO.Path.Combine(parent.AbsolutePath, name)) { }

        public string AbsolutePath { get; }

        public string Path => AbsolutePath;

        public string Name => System.IO.Path.GetFileName(AbsolutePath);

        public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);

        public bool Mkdirs() { System.IO.Directory.CreateDirectory(AbsolutePath); return true; }

        public override string ToString() => AbsolutePath;
    }
}
