// Stand-in for NiceIO.NPath: holds a path and gives it back.
namespace NiceIO
{
    public class NPath(string path)
    {
        public override string ToString()
        {
            return path;
        }
    }
}
