// Stand-in for the zip library types of another maker that the presenter names, which no package
// registry serves: the completion and corruption callbacks and the entry type.
namespace PrinoVex.Zip
{
    public class ZipFile
    {
        public delegate void OnCompletion();

        public delegate void OnFileCorrupt();
    }

    public class ZipFileEntry
    {
    }
}
