/*
 * Overrides the comment for the failed outcome of the weeping-robot encounter. A Harmony prefix
 * fetches the "Monsters" / "WeepingFailComments" texts via Utility.GetComments, picks one at
 * random for the Comment, and returns false so the game's method is bypassed.
 */
using MoreComments;
using HarmonyLib;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.MonsterContentEvents
{

    /// <summary>
    /// Harmony finds the patch method through this class attribute.
    /// </summary>
    [HarmonyPatch]
    class WeepingContentEventFailPatches
    {
        /// <summary>
        /// Static array of fixed, somber reactions to the failed outcome. The blank line before the
        /// closing brace has no effect on the array.
        /// </summary>
        public static string[] FAIL_COMMENTS = new string[]
        {
    "This just got way too real. RIP to the brave soul. This is a reminder of the stakes in these adventures.",
"Can't believe what I just watched... This is heartbreaking. Thoughts with the team and the family.",
"Wow, I did NOT expect that ending. It’s a serious wake-up call about the dangers they face. Stay safe, everyone.",
"Man, this hits hard. Makes you rethink the whole 'it's just an adventure' thing. Condolences.",
"This is a brutal reminder of the risks some take for entertainment or discovery. Hope everyone takes a moment to reflect.",
"In shock. These videos are always so fun until reality hits you like a truck. RIP",
"Geez, that escalated quickly. Really puts the danger into perspective. Hope the team can recover from this loss.",
"Honestly never thought I'd see something like this on YouTube. My heart goes out to all involved. 🖤",
"This is beyond tragic. It’s one thing to seek thrills, but another to lose a life. Hope there’s some way to honor their memory.",
"I come to YouTube to escape, but this... This is a lot. Makes you appreciate the brave ones even more.",
"Didn't sign up for these feels today. It's a stark reminder of the thin line between thrill and threat.",
"Seriously, stay safe out there, guys. This adventure stuff is no joke. Sad day for the community.",
"Seeing all the RIP comments and realizing what happened... Heartbreaking. Let's remember to be kind and supportive."

        };
        /// <summary>
        /// Targets WeepingContentEventFail.GenerateComment by name through Harmony.
        /// </summary>
        [HarmonyPatch(typeof(WeepingContentEventFail), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(WeepingContentEventFail __instance, ref Comment __result)
        {
            // Only the key "WeepingFailComments" distinguishes this lookup from its sibling
            // weeping patches. No player-name substitution is applied.
            __result = new Comment(Utility.GetComments("Monsters", "WeepingFailComments").GetRandom());
            // False cancels the original method, so the comment assigned above is final.
            return false;
        }
    }
}
