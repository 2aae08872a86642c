/*
 * Swaps in custom comments for the whisk-creature event. A Harmony prefix on
 * ToolkitWhiskContentEvent.GenerateComment requests the "Monsters" / "ToolkitWhiskComments" texts
 * from Utility.GetComments, turns one random string into a Comment, and returns false so the
 * original never runs. This file sits under the ContentEvents namespace, while the player and
 * earlier monster patches use ContenEvents; both are discovered only through their Harmony
 * attributes.
 */
using MoreComments;
using HarmonyLib;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.MonsterContentEvents
{
    /// <summary>
    /// The class attribute is what makes Harmony look inside for patch methods.
    /// </summary>
    [HarmonyPatch]
    class ToolkitWhiskContentEventPatches
    {
        /// <summary>
        /// Static array of fixed whisk-creature remarks, split by a standalone comma line into two
        /// runs within one array.
        /// </summary>
        public static string[] NORMAL_COMMENTS = new string[]
        {
            "Hahaha, put that thing back in the toolbox. It’s more useful there!",
"I think it FELL OVER. Even monsters have clumsy days, huh?",
"Laughing so hard at the whisk monster. It’s like my kitchen nightmares come to life!",
"Only my first video I see, but I liked the machine monster. Unique content right here.",
"Never change, lol. Good footage! The whisk creature was hilariously creepy.",
"That thing was probably used to make things before. Now it’s making trouble!",
"I swear this is my favorite creature. Its such a weird shape! Love the creativity.",
"I rarely get scared, and I guess I didn't really get scared this time either. Just entertained.",
"You already know they are gonna run into some freaky creatures! The whisk head didn’t disappoint.",
"MORE VIDEOS! WHISK HEAD. Can’t get enough of these unusual critters.",
"It’s the whisk head monster for me. Top 10 creatures of the year.",
"Not the whisk head! Anything but that. Hilariously terrifying.",
"Do people realize it's actually dangerous!? My uncles all died... from laughter.",
"Can we all agree that we want to see more of the whisk head? It’s oddly captivating.",
"Never in a million years would that be me! Facing off against kitchen utensil turned monster.",
"You know it’s serious when it's whisker monster time. Gear up, everyone.",
"Favorite so far! Whisk guy has a special place in my heart. And my nightmares.",
"Who would’ve thought a whisk could inspire such a bizarre and memorable monster?",
"Honestly, the creativity behind the whisk monster is impressive. What’s next, the spatula specter?",
"That moment when the whisk head appeared, I wasn’t sure if I should be scared or hungry.",
"The whisk head monster is the kind of content I’m here for. Weird, wild, and wonderfully strange."
,
            "Is it weird that I find the whisk monster kind of cute? It’s like a twisted Pixar character.",
"Watching the whisk creature move was hypnotic. Like a dance of the utensils.",
"The backstory of the whisk monster must be fascinating. Kitchen experiment gone wrong?",
"Never looked at my kitchen tools the same way after seeing that thing. Thanks for that.",
"If there’s merchandise of the whisk monster, I need it. For science, obviously.",
"The sheer randomness of encountering a whisk head creature is what makes your channel gold.",
"Every time I think I’ve seen it all, you guys pull a whisk monster out of your hat. Brilliant."
        };
        /// <summary>
        /// The target is resolved from the type and the method-name string. If either no longer
        /// matches the game, Harmony cannot attach this patch.
        /// </summary>
        [HarmonyPatch(typeof(ToolkitWhiskContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(ToolkitWhiskContentEvent __instance, ref Comment __result)
        {
            // The key "ToolkitWhiskComments" selects what Utility.GetComments is asked for. The
            // picked string is used verbatim, with no player-name step.
            __result = new Comment(Utility.GetComments("Monsters", "ToolkitWhiskComments").GetRandom());
            // Because the prefix returns false, the game's own comment for this event is replaced
            // rather than added to.
            return false;
        }
    }
}
