/*
 * Tests the patched comments of the four player events, each of which draws its text from a pool
 * and fills in the player's name. The normal and speaking pools come from files under Players, and
 * the dead, ragdoll and fall pools from arrays on the patch classes. Named turns any pool into the
 * exact texts a given name can produce.
 */
using System.IO;
using System.Linq;
using MoreComments.ContenEvents.PlayerBaseEvents;
using Xunit;

namespace MoreComments.Tests
{
    public class PlayerEventTests
    {
        /// <summary>
        /// For example, the line "&lt;playername&gt; fell" with the name Ann becomes "Ann fell".
        /// </summary>
        private static string[] Named(string[] lines, string name) =>
            lines.Select(line => line.Replace("<playername>", name)).ToArray();

        [Fact]
        public void OnCameraSpeakingLinesComeOnlyAboveTheMicrophoneThreshold()
        {
            PluginLoader.Load();
            string[] normal = Named(File.ReadAllLines(Path.Combine(MoreComments.Location, "Players", "PlayerNormalComments.txt")), "Ann");
            string[] speaking = Named(File.ReadAllLines(Path.Combine(MoreComments.Location, "Players", "PlayerSpeakingComments.txt")), "Ann");

            // A speaking line comes in about three calls of ten above the threshold.
            var quiet = Enumerable.Range(0, 200).Select(_ => new PlayerContentEvent { playerName = "Ann", microphoneFactor = 0.4f }.GenerateComment().Text).ToList();
            // A factor of 0.4 lies below the threshold and 1 lies above it; the test pins no
            // tighter bound.
            var loud = Enumerable.Range(0, 200).Select(_ => new PlayerContentEvent { playerName = "Ann", microphoneFactor = 1f }.GenerateComment().Text).ToList();

            Assert.All(quiet, text => Assert.Contains(text, normal));
            Assert.All(loud, text => Assert.Contains(text, normal.Concat(speaking)));
            // At least one of the 200 loud texts must be a speaking line, so this fails only when
            // every random pick lands in the normal pool.
            Assert.Contains(loud, text => speaking.Contains(text));
        }

        [Fact]
        public void DeadAndRagdollCommentsComeFromTheirPoolsWithTheName()
        {
            PluginLoader.Load();

            Assert.Contains(new PlayerDeadContentEvent { playerName = "Ann" }.GenerateComment().Text,
                Named(PlayerDeadContentEventPatches.DEAD_COMMENTS, "Ann"));
            Assert.Contains(new PlayerRagdollContentEvent { playerName = "Bo" }.GenerateComment().Text,
                Named(PlayerRagdollContentEventPatches.RAGDOLL_COMMENTS, "Bo"));
        }

        [Fact]
        public void FallsLongerThanTheRagdollTimeAreBigAndEqualOnesSmall()
        {
            PluginLoader.Load();
            float threshold = PlayerRagdoll.RagdollIfFellForLongerThan;

            for (int i = 0; i < 20; i++)
            {
                // With the stub's threshold of 1.5, a fall of 1.51 must give a big-fall line and
                // exactly 1.5 a small one, because the comparison is strictly greater. Twenty
                // rounds guard against a wrong pool that a single random pick could hide.
                Assert.Contains(new PlayerFallingContentEvent { playerName = "Cy", sinceGrounded = threshold + 0.01f }.GenerateComment().Text,
                    Named(PlayerFallingContentEventPatches.BIG_FALL_COMMENTS, "Cy"));
                Assert.Contains(new PlayerFallingContentEvent { playerName = "Cy", sinceGrounded = threshold }.GenerateComment().Text,
                    Named(PlayerFallingContentEventPatches.SMALL_FALL_COMMENTS, "Cy"));
            }
        }
    }
}
