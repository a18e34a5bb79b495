// Stand-in for Java.IO.File: a path on the device.
namespace Java.IO
{
    public class File
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }

        public File(File parent, string name) : this(System.IO.Path.Combine(parent.AbsolutePath, name)) { }

        public File(string parent, string name) : this(System.IO.Path.Combine(parent, name)) { }

        public string AbsolutePath { get; }

        public string Path => AbsolutePath;

        public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);

        public bool Mkdirs() { System.IO.Directory.CreateDirectory(AbsolutePath); return true; }

        public bool Delete()
        {
            if (System.IO.File.Exists(AbsolutePath)) { System.IO.File.Delete(AbsolutePath); return true; }
            return false;
        }

        public bool CreateNewFile()
        {
            if (System.IO.File.Exists(AbsolutePath)) return false;
            System.IO.File.Create(AbsolutePath).Dispose();
            return true;
        }

        public override string ToString() => AbsolutePath;
    }
}

namespace Java.IO
{
    /// <summary>What the geocoder throws when its lookup fails.</summary>
    public class IOException : System.Exception
    {
    }

    public abstract class InputStream : System.IDisposable
    {
        /// <summary>Bytes read into the buffer, or -1 at the end of the stream.</summary>
        public abstract int Read(byte[] buffer);
        public abstract void Close();
        public void Dispose() => Close();
    }

    public abstract class OutputStream : System.IDisposable
    {
        public abstract void Write(byte[] buffer, int offset, int count);
        public virtual void Flush() { }
        public abstract void Close();
        public void Dispose() => Close();
    }

    public class FileInputStream : InputStream
    {
        readonly System.IO.Stream _stream;
        public FileInputStream(string path) { _stream = System.IO.File.OpenRead(path); }
        public override int Read(byte[] buffer) { int n = _stream.Read(buffer, 0, buffer.Length); return n == 0 ? -1 : n; }
        public override void Close() => _stream.Dispose();
    }

    public class FileOutputStream : OutputStream
    {
        readonly System.IO.Stream _stream;
        public FileOutputStream(string path) { _stream = System.IO.File.Create(path); }
        public override void Write(byte[] buffer, int offset, int count) => _stream.Write(buffer, offset, count);
        public override void Flush() => _stream.Flush();
        public override void Close() => _stream.Dispose();
    }
}
