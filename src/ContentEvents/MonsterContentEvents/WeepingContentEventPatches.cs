/*
 * Sets the comment for the base weeping-robot event, before any captured, fail or success outcome.
 * The Harmony prefix draws a random string from Utility.GetComments("Monsters",
 * "WeepingComments"), wraps it in a Comment and skips the original method.
 */
using MoreComments;
using HarmonyLib;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.MonsterContentEvents
{

    /// <summary>
    /// The class-level attribute enables Harmony's discovery of the prefix below.
    /// </summary>
    [HarmonyPatch]
    class WeepingContentEventPatches
    {
        /// <summary>
        /// Static array of fixed reactions to the crying robot, two runs of strings separated by a
        /// comma line into a single array.
        /// </summary>
        public static string[] NORMAL_COMMENTS = new string[]
        {
           "OMG, the big robot is crying! It's so touching to see machines showing emotion.",
"That big cage guy is real scary. Looks like it stepped right out of a dystopian movie.",
"I think the big robot is sad. Wonder what could make such a giant feel that way.",
"The big robot is crying! There’s something deeply moving about that.",
"The big robot is crying! Aww, makes you want to give it a hug, doesn’t it?",
"The big robot is crying! Poor thing, wish I could help it somehow.",
"That big robot cage wants to kidnap someone. Gives me the chills just thinking about it.",
"Seeing such a powerful machine in tears is a stark reminder of the blurred lines between man and machine.",
"Is the big robot crying oil or are those actual tears? Either way, it's surprisingly poignant.",
"Never thought I’d feel empathy for a robot, but here we are. The world is full of surprises.",
"What story lies behind those tears? The big robot has certainly seen better days.",
"The contrast between the intimidating appearance of the cage guy and its vulnerability is striking.",
"It’s rare to see robots depicted with such emotional depth. Kudos for breaking the mold.",
"That crying robot scene is going to stay with me. It’s hauntingly beautiful.",
"A giant robot showing emotion is a sci-fi trope I didn’t know I needed. More of this, please!",
"Does anyone else want to know more about why the big robot is crying? There’s a story there.",
"I'm equally terrified and moved by the big cage guy. It’s a complex feeling.",
"The imagery of a crying robot is both unsettling and captivating. It’s like poetry in motion.",
"I’ve seen plenty of robots in movies, but a crying one is definitely a first for me.",
"This adds a whole new layer to the narrative. The big robot isn’t just a machine; it's a character with depth."
,
            "That scene with the robot crying is a visual I won’t forget anytime soon. So powerful.",
"The big robot cage guy has a menacing look, but those tears tell a different story.",
"It’s fascinating to think about what could make a robot cry. Loss? Loneliness? Malfunction?",
"The juxtaposition of strength and vulnerability in the big robot is masterfully done."
        };
        /// <summary>
        /// The patch applies to WeepingContentEvent itself. Each outcome type is handled by its own
        /// class in the sibling files.
        /// </summary>
        [HarmonyPatch(typeof(WeepingContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(WeepingContentEvent __instance, ref Comment __result)
        {
            // The base event uses the key "WeepingComments". The chosen text is stored without any
            // FixPlayerName call.
            __result = new Comment(Utility.GetComments("Monsters", "WeepingComments").GetRandom());
            // Returning false keeps the game's GenerateComment from running for this event.
            return false;
        }
    }
}
