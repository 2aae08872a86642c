/*
 * Produces the comment for a player-ragdoll event from the fixed RAGDOLL_COMMENTS array. A Harmony
 * prefix copies the array into a fresh list, takes one entry at random, runs it through the
 * event's FixPlayerName and returns the result as the Comment, with the original method skipped.
 */
using HarmonyLib;
using System.Collections.Generic;
using Zorro.Core;
using UnityEngine;

namespace MoreComments.ContenEvents.PlayerBaseEvents
{
    /// <summary>
    /// Lets Harmony's attribute scan register the prefix in this class.
    /// </summary>
    [HarmonyPatch]
    class PlayerRagdollContentEventPatches
    {
        /// <summary>
        /// Every entry carries the &lt;playername&gt; token, so the name step has a token to act on
        /// for any pick.
        /// </summary>
        public static string[] RAGDOLL_COMMENTS = new string[]
        {
            "I think <playername> has fallen over lol. Classic!",
            "Wow, <playername> is very clumsy. Can't stop laughing!",
            "OUCH! That fall looked painful. You okay, <playername>?",
            "HAHAHA! <playername> doing their best impression of a starfish!",
            "Did anyone else see that? <playername> just took a spectacular tumble!",
            "<playername>'s attempt at flying was... well, it was something.",
            "Is it just me, or does <playername> have a talent for dramatic falls?",
            "That's one way to enter a room. Bravo, <playername>, bravo!",
            "Gravity: 1, <playername>: 0. Better luck next time!",
            "<playername> practicing for the limbo dance, or just tripping over?",
            "I swear, <playername> could give professional stuntmen a run for their money.",
            "<playername> hits the deck again! Someone keep a tally.",
            "The art of falling gracefully - by <playername>. A performance worth remembering.",
            "And down goes <playername>! Like a sack of potatoes.",
            "<playername>’s ragdoll physics are on point today. What a show!"
        };
        /// <summary>
        /// Patches PlayerRagdollContentEvent.GenerateComment by name. The instance is required for
        /// the FixPlayerName call.
        /// </summary>
        [HarmonyPatch(typeof(PlayerRagdollContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(PlayerRagdollContentEvent __instance, ref Comment __result)
        {
            // A new list is created per call and filled from the static array, which stays
            // unmodified.
            var tmpRagdollComments = new List<string>();

            tmpRagdollComments.AddRange(RAGDOLL_COMMENTS);
            // Selection comes before name handling: the template is chosen, then passed to
            // FixPlayerName, and the returned string is wrapped in a Comment.
            __result = new Comment(__instance.FixPlayerName(tmpRagdollComments.GetRandom()));
            // Returning false stops the game's GenerateComment from running after this prefix.
            return false;
        }
    }
}
