/*
 * Runs a whole recording through the patched ContentBuffer.GenerateComments and checks its order,
 * likes and filled placeholders. MoreComments.Location points at a temporary folder whose only
 * pool line holds all three placeholders, so every text is predictable. A comma-decimal culture
 * checks that timestamps keep a dot. The finally block restores Location and the culture and
 * removes the folder, even when an assertion fails.
 */
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

namespace MoreComments.Tests
{
    /// <summary>
    /// Tests in a collection with DisableParallelization do not run alongside tests of any other
    /// collection.
    /// </summary>
    [CollectionDefinition("Location", DisableParallelization = true)]
    public class LocationCollection
    {
    }

    /// <summary>
    /// Points MoreComments.Location at a folder of its own, so it runs beside no other test.
    /// </summary>
    [Collection("Location")]
    public class RecordingTests
    {
        [Fact]
        public void CommentsComeOnePerFrameSortedWithLikesTimeAndPlaceholdersFilled()
        {
            PluginLoader.Load();
            string shipped = MoreComments.Location;
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "Players"));
            File.WriteAllText(Path.Combine(folder, "Players", "PlayerNormalComments.txt"),
                "<playername> at <timestamp> with <likes> likes\n");
            MoreComments.Location = folder;
            CultureInfo culture = CultureInfo.CurrentCulture;
            // A comma-decimal culture must not turn "3.5s" into "3,5s".
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                GameAPI.CurrentDay = 2;
                var buffer = new ContentBuffer();
                // Frames go in out of time order, so the sorted times asserted below show that the
                // method sorts them.
                foreach ((string name, float time, float score) in new[] { ("Cy", 7.25f, 40.6f), ("Ann", 3.5f, 12.4f), ("Bo", 5f, 0f) })
                {
                    buffer.buffer.Add(new ContentBuffer.BufferedContent
                    {
                        frame = new ContentEventFrame { contentEvent = new PlayerContentEvent { playerName = name }, time = time },
                        score = score
                    });
                }

                var comments = buffer.GenerateComments();

                Assert.Equal(new[] { 3.5f, 5f, 7.25f }, comments.ConvertAll(c => c.Time));
                // With the stub's BigNumbers, 12.4 rounds to 12 and day 2 gives 12 * 3 = 36 likes.
                // Likewise 40.6 gives 41 * 3 = 123, and Bo's score of 0 gives 0.
                Assert.Equal(BigNumbers.GetScoreToViews(Mathf.RoundToInt(12.4f), 2), comments[0].Likes);
                Assert.Equal(BigNumbers.GetScoreToViews(Mathf.RoundToInt(40.6f), 2), comments[2].Likes);
                Assert.Equal($"Ann at 3.5s with {comments[0].Likes} likes", comments[0].Text);
                Assert.Equal($"Bo at 5s with {comments[1].Likes} likes", comments[1].Text);
                Assert.Equal($"Cy at 7.25s with {comments[2].Likes} likes", comments[2].Text);
            }
            finally
            {
                MoreComments.Location = shipped;
                CultureInfo.CurrentCulture = culture;
                Directory.Delete(folder, true);
            }
        }
    }
}
