/*
 * Picks a fall comment sized to how long the player was airborne. A Harmony prefix compares the
 * event's sinceGrounded with PlayerRagdoll.RagdollIfFellForLongerThan to choose between two fixed
 * arrays, copies the chosen array into a new list, and takes one entry at random. It then passes
 * that entry through the event's FixPlayerName and returns it as the Comment, skipping the game's
 * method.
 */
using HarmonyLib;
using System.Collections.Generic;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContenEvents.PlayerBaseEvents
{
    [HarmonyPatch]
    class PlayerFallingContentEventPatches
    {
        /// <summary>
        /// Texts for falls at or under the ragdoll threshold. Several of these entries have no
        /// &lt;playername&gt; token, so FixPlayerName may receive text with nothing to substitute.
        /// </summary>
        public static string[] SMALL_FALL_COMMENTS = new string[]
        {
            "They're gonna feel that when they're about 50. Ouch.",
            "That looks so high! How did they just shrug it off?",
            "I wouldn't even jump into water from there, let alone land on my feet!",
            "Imagine falling from that height without rolling. That's some skill!",
            "Did you see that tumble? Looked painful, but they're tough!",
            "A small leap for <playername>, but a giant grimace from me. That had to hurt.",
            "They made that look easy, but we all know it wasn't. Bravo!",
            "<playername> definitely has knees of steel to handle that fall.",
            "A little hop for most, but that was a leap of faith for <playername>!",
            "Not the biggest fall, but it sure did look dramatic!",
            "Props to <playername> for sticking the landing. Gymnastics next?",
            "That fall was more like a strategic dismount. Well played, <playername>.",
            "Minor stumble for <playername>, but they’re walking it off like a champ."
        };
        /// <summary>
        /// Texts for falls longer than the ragdoll threshold. These are used only when
        /// sinceGrounded is strictly greater than RagdollIfFellForLongerThan.
        /// </summary>
        public static string[] BIG_FALL_COMMENTS = new string[]
        {
            "My soul left my body and it never came back. How are they still going?!",
            "Can't believe that <playername> survived. They're invincible!",
            "How many of you had chills just watching this!! That was insane.",
            "Knee destruction tutorial by <playername>. Do not try at home!",
            "<playername> just redefined the term 'gravity check'. Absolutely jaw-dropping!",
            "That was not a fall. That was <playername> auditioning for a superhero landing.",
            "I felt that impact from here! <playername>, how are you still in one piece?",
            "It's a bird! It's a plane! No, it's <playername> miraculously surviving a colossal fall!",
            "The ground shook on that one. <playername>, are you okay?",
            "Legend says <playername> is still bouncing. What a fall!",
            "Survived? <playername> basically respawned in real-time after that crash.",
            "Physics bowed to <playername> after that fall. Truly defying the laws of nature.",
            "That fall was so big, I think we all felt a little bit of vertigo watching."
        };
        /// <summary>
        /// Targets PlayerFallingContentEvent.GenerateComment. The instance is read both for
        /// sinceGrounded and for FixPlayerName.
        /// </summary>
        [HarmonyPatch(typeof(PlayerFallingContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(PlayerFallingContentEvent __instance, ref Comment __result)
        {
            var tmpFallComments = new List<string>();

            // The comparison is strict, so a sinceGrounded exactly equal to the threshold counts
            // as a small fall and draws from SMALL_FALL_COMMENTS.
            if (__instance.sinceGrounded > PlayerRagdoll.RagdollIfFellForLongerThan)
            {
                tmpFallComments.AddRange(BIG_FALL_COMMENTS);
            }
            else
            {
                tmpFallComments.AddRange(SMALL_FALL_COMMENTS);
            }

            // Exactly one of the two arrays has been copied in at this point, so the random pick
            // comes from a single category.
            __result = new Comment(__instance.FixPlayerName(tmpFallComments.GetRandom()));
            // False skips the original method; the comment chosen above is the result.
            return false;
        }
    }
}
