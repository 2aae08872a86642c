/*
 * Builds a player event's comment from text files. Speaking lines join the normal ones only when
 * the player was loud and a random check passes; then one line is picked and passed through
 * FixPlayerName.
 */
using HarmonyLib;
using System;
using System.Collections.Generic;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.PlayerBaseEvents
{
    [HarmonyPatch]
    class PlayerContentEventPatches
    {
        [HarmonyPatch(typeof(PlayerContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(PlayerContentEvent __instance, ref Comment __result)
        {
            MoreComments.Logger.LogDebug("Generating PlayerContentEvent comment");

            List<string> comments = new();
            // Random.value lies in [0,1], so a player with a factor above 0.4 gets speaking lines
            // added about 60% of the time.
            if (__instance.microphoneFactor > 0.4f && UnityEngine.Random.value > 0.4f)
                comments.AddRange(Utility.GetComments("Players", "PlayerSpeakingComments"));

            comments.AddRange(Utility.GetComments("Players", "PlayerNormalComments"));

            __result = new(__instance.FixPlayerName(comments.GetRandom()));

            return false;
        }
    }
}
