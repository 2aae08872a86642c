/*
 * Generates the comment for a player-death event from this class's own DEAD_COMMENTS array, rather
 * than through Utility.GetComments. A Harmony prefix copies the array into a new list, picks one
 * entry at random, passes it through the event instance's FixPlayerName, and returns it while
 * skipping the original method.
 */
using HarmonyLib;
using System.Collections.Generic;
using Zorro.Core;
using UnityEngine;

namespace MoreComments.ContenEvents.PlayerBaseEvents
{
    /// <summary>
    /// The class-level attribute lets Harmony discover the patch method inside.
    /// </summary>
    [HarmonyPatch]
    class PlayerDeadContentEventPatches
    {
        /// <summary>
        /// Every entry here contains the &lt;playername&gt; token, so each pick reaches
        /// FixPlayerName with a token in it.
        /// </summary>
        public static string[] DEAD_COMMENTS = new string[]
        {
            "I think <playername> died??? That was unexpected!",
            "<playername> died? Can someone confirm what just happened?",
            "Is <playername> okay!? That looked serious!",
            "<playername> looks dead, wtf happened there?",
            "OMG, did we just witness the end of <playername>?",
            "No, no, no! <playername> can't be gone just like that!",
            "Whoa, did anyone else see that? <playername> just bit the dust!",
            "Is this game over for <playername>? That was brutal!",
            "<playername>, please tell me you're just playing dead... right?",
            "RIP <playername>. That was one harsh way to go out.",
            "Yikes, <playername>'s last move didn't go as planned, huh?",
            "<playername>'s demise was both shocking and sudden. What a twist!",
            "Wait, is that it for <playername>? Say it isn't so!",
            "This can't be happening... <playername> was doing so well!"
        };
        /// <summary>
        /// Bound to PlayerDeadContentEvent.GenerateComment. The __instance parameter is needed here
        /// because FixPlayerName is called on the event itself.
        /// </summary>
        [HarmonyPatch(typeof(PlayerDeadContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(PlayerDeadContentEvent __instance, ref Comment __result)
        {
            // A new list is built on each call, so the static array is only read and never handed
            // out or changed here.
            var tmpDeadComments = new List<string>();
            
            tmpDeadComments.AddRange(DEAD_COMMENTS);
            // The random choice happens first and the name step second: FixPlayerName receives the
            // raw template and its result becomes the Comment text.
            __result = new Comment(__instance.FixPlayerName(tmpDeadComments.GetRandom()));
            // Returning false skips the original GenerateComment, leaving the __result built above
            // as the returned comment.
            return false;
        }
    }
}
