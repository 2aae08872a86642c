/*
 * Replaces the comment for the captured outcome of the weeping-robot encounter. The prefix asks
 * Utility.GetComments for "Monsters" / "WeepingCapturedComments", wraps a random entry in a
 * Comment, and skips the original method. It is one of four sibling patches (base, captured, fail,
 * success), each with its own event type and key.
 */
using MoreComments;
using HarmonyLib;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.MonsterContentEvents
{

    /// <summary>
    /// Registers the class with Harmony's attribute scan.
    /// </summary>
    [HarmonyPatch]
    class WeepingContentEventCapturedPatches
    {
        /// <summary>
        /// Static array of fixed reactions to being caught, written as two runs of strings joined
        /// by a comma line into one array.
        /// </summary>
        public static string[] CAPTURED_COMMENTS = new string[]
        {
            "OMG, they got captured! This is like watching a thriller movie unfold in real time.",
"Did you manage to solve the Captcha?? It's like the final boss before freedom!",
"Omg, I can’t believe you didn't stay away from the robot. It was so obvious it was a trap!",
"How did you let yourselves get caught? Always thought you'd be one step ahead!",
"Captured!? This is intense. Waiting on the edge of my seat for the next update.",
"Seeing the capture unfold was unreal. How are you planning to escape?",
"Seriously, a Captcha was the key to escape? That’s both hilarious and genius.",
"Never thought I'd see the day where avoiding capture would hinge on solving a Captcha. We truly live in a digital age.",
"That robot's cunning is something else. To think it actually managed to capture you!",
"The suspense is killing me! How long were you captured for? Did the robot interrogate you?",
"Captured by a robot... This sounds like something out of a sci-fi novel.",
"Can't believe you walked right into that trap. The signs were all there!",
"Hope you learned a valuable lesson from this capture. Always be wary of robots with ulterior motives!",
"The moment you got captured had me yelling at my screen. Couldn’t you see it coming?",
"This capture scenario adds such a thrilling twist to your adventure. Can't wait to see how you outsmarted the robot.",
"I'm both worried and excited to see how you managed to deal with being captured. Details, please!",
"Captured by a robot and forced to solve a Captcha for freedom... What a time to be alive.",
"I was so worried when I saw you got captured! Please be more careful around robots in the future.",
"Your capture raises so many questions. What does the robot want? How did it plan this?",
"The creativity of this capture scenario is off the charts. But seriously, stay safe out there."
,
"Watching the capture scene was like being in a suspenseful movie. My heart was racing!",
"The idea of a Captcha being the key to escape is both ironic and brilliant. Digital age indeed.",
"Next time, maybe keep a safer distance from suspicious robots. Just a thought.",
"This entire captured sequence could be a movie on its own. Riveting content!"
        };
        /// <summary>
        /// Bound to WeepingContentEventCaptured, whose name differs from the base
        /// WeepingContentEvent patched in a separate file, so the two prefixes do not overlap.
        /// </summary>
        [HarmonyPatch(typeof(WeepingContentEventCaptured), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(WeepingContentEventCaptured __instance, ref Comment __result)
        {
            // The captured outcome uses the key "WeepingCapturedComments", distinct from the fail,
            // success and base keys. The result goes into the Comment unchanged.
            __result = new Comment(Utility.GetComments("Monsters", "WeepingCapturedComments").GetRandom());
            // Returning false skips the original GenerateComment for this event type.
            return false;
        }
    }
}
