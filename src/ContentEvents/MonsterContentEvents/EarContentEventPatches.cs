/*
 * Replaces the ear monster event's comment with a random line read from a text file beside the
 * plugin. Harmony finds the class through its attributes when the plugin calls PatchAll. From then
 * on the prefix runs before every call to EarContentEvent.GenerateComment, supplies the result
 * itself and skips the game's own method.
 */
using HarmonyLib;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.MonsterContentEvents
{
    /// <summary>
    /// With no target given here, the class only marks itself for PatchAll; the patched type and
    /// method come from the attributes on the prefix below.
    /// </summary>
    [HarmonyPatch]
    class EarContentEventPatches
    {
        public static string[] NORMAL_COMMENTS = new string[]
        {
            "It has such a big ear! Like, how does it even hear with all that?",
            "It has so many ears! Nature's own surround sound system.",
            "HAHA, it doesn't like sounds! Irony at its finest.",
            "It's soooo weird-looking hahaha. Never seen anything like it before.",
            "I've watched that video so many times, and it still gives me chills. Those ears are haunting.",
            "Great video. Just one thing, that ear creature... it's going to haunt my dreams.",
            "Gotta have some respect for the camera men/women, literally standing in the most open places to capture that thing.",
            "YOOOO I HAD TO TURN MY QUALITY ALL THE WAY DOWN TO SEE, BUT THERE'S AT LEAST 4 BIG EARS ON THAT THING.",
            "This is one of the only paranormal things I've watched that had me hiding in my covers. So many ears.",
            "Here comes a thing with many ears on it everywhere. Can it hear us talking about it now?",
            "Ear dog? More like ear monster. What even is that thing?",
            "I wish I had that many ears, could eavesdrop on so many conversations.",
            "You know it hears really well. Probably hears this comment.",
            "I have seen this one in another video! I think it gets scared if you shout at it. Sensitive, much?",
            "Big ear... MAYBE IT'S SENSITIVE TO SOUND? Seems like a logical conclusion.",
            "Imagine the size of the headphones it would need. Custom order, for sure.",
            "So, if it doesn't like sounds, does it live in complete silence? That's kind of sad.",
            "I'm both fascinated and terrified. How does something evolve to have so many ears?",
            "Does it hear thoughts too? Because with that many ears, I wouldn't be surprised.",
            "The ultimate eavesdropping creature. The CIA needs to recruit it.",
            "It's so strange but I can't stop watching. There's something mesmerizing about its many ears.",
            "How does it sleep with all those ears? Can it ever really be quiet for it?",
            "With that many ears, it must hate loud places. Parties are a no-go.",
            "Its hearing must be off the charts. Can probably hear a pin drop miles away.",
            "The more I think about it, the more I wonder about its world. Everything must be so loud.",
            "If shouting scares it, maybe it's just misunderstood. Poor thing, overwhelmed by its own senses."
        };

        /// <summary>
        /// The method is named by a string, so it must match the game's GenerateComment exactly.
        /// The parameter names __instance and __result are how Harmony binds the event object and
        /// the return value.
        /// </summary>
        [HarmonyPatch(typeof(EarContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(EarContentEvent __instance, ref Comment __result)
        {
            // The file is read again on every call, here <plugin
            // dir>/MoreComments/Monsters/EarComments.txt, so every line, blank ones included, is a
            // candidate; a missing file makes File.ReadAllLines throw.
            __result = new(Utility.GetComments("Monsters", "EarComments").GetRandom());

            // False tells Harmony to skip the original method, so only the line chosen here is
            // returned.
            return false;
        }
    }
}
