using System.IO;
using System.Linq;
using Xunit;

namespace MoreComments.Tests
{
    public class LoadTests
    {
        [Fact]
        public void AwakeSetsLocationPatchesEveryClassAndLogs()
        {
            PluginLoader.Load();

            string assemblyFolder = Path.GetDirectoryName(typeof(MoreComments).Assembly.Location);
            Assert.Equal(Path.Combine(assemblyFolder, "MoreComments"), MoreComments.Location);
            // 19 monster events, 4 player events and the content buffer.
            Assert.Equal(24, MoreComments.Harmony.GetPatchedMethods().Count());
            Assert.Contains("GarneTro.MoreComments v1.2.1 has loaded!", PluginLoader.LoadLog);
            // The game's own body throws; the prefix answers instead.
            Assert.Empty(new ContentBuffer().GenerateComments());
        }
    }
}
