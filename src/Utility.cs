/*
 * Reads one comment text file per call and returns each of its lines as one candidate comment.
 */
using System.IO;

namespace MoreComments
{
    internal class Utility
    {
        public static string[] GetComments(string section, string name)
        {
            return File.ReadAllLines(Path.Combine(MoreComments.Location, section, name) + ".txt");
        }
    }
}
