using System;
using System.Linq;
using MoreComments.ContenEvents.PlayerBaseEvents;
using Xunit;

namespace MoreComments.Tests
{
    public class PlayerEventTests
    {
        private static string[] Named(string[] lines, string name) =>
            lines.Select(line => line.Replace("<playername>", name)).ToArray();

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
                Assert.Contains(new PlayerFallingContentEvent { playerName = "Cy", sinceGrounded = threshold + 0.01f }.GenerateComment().Text,
                    Named(PlayerFallingContentEventPatches.BIG_FALL_COMMENTS, "Cy"));
                Assert.Contains(new PlayerFallingContentEvent { playerName = "Cy", sinceGrounded = threshold }.GenerateComment().Text,
                    Named(PlayerFallingContentEventPatches.SMALL_FALL_COMMENTS, "Cy"));
            }
        }
    }
}
