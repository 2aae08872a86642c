/*
 * Replaces the comment for the success outcome of the weeping-robot encounter. A Harmony prefix
 * takes a random string from Utility.GetComments("Monsters", "WeepingSuccessComments") as the
 * Comment and skips the original method. Utility resolves here without a using MoreComments
 * directive because the code sits inside the MoreComments namespace, whose types are visible to
 * nested namespaces.
 */
using HarmonyLib;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.MonsterContentEvents
{

    /// <summary>
    /// Lets Harmony pick this class up when it scans for patches.
    /// </summary>
    [HarmonyPatch]
    class WeepingContentEventSuccessPatches
    {
        /// <summary>
        /// Static array of fixed celebratory remarks for the success outcome, written as a single
        /// run of strings.
        /// </summary>
        public static string[] SUCCESS_COMMENTS = new string[]
        {
            "YOU MADE IT! The big robot is happy now! What a rollercoaster of emotions this video was.",
            "Aww, the robot just wanted to watch you all on SpookTube. Guess it's a fan after all!",
            "Can we talk about the irony of a robot needing help with a captcha? Humans: 1, Robot: 0. Classic!",
            "Imagine getting kidnapped and the only way out is solving captchas! Next-level trolling by the robot.",
            "Forget horror movies, this is the content I signed up for on SpookTube! Kids, you're legends for turning a scary situation into a captcha comedy!",
            "Thank you all for helping me out! Love your videos. Never thought I'd cheer so hard for captcha solving.",
            "The look on that robot's 'face' when you solved the captcha—priceless! You guys are too good.",
            "Who knew captchas could save the day? This is epic. Great job turning the tables on that robot!",
            "Only here would a life-or-death situation involve captchas. You guys are making internet history.",
            "The real MVP of this story? The captcha. Never thought I’d say that. Amazing resolve, team!",
            "That was a wild ride from start to finish. The fact you made the robot happy is the cherry on top.",
            "This is the kind of quality content I'm here for. A big robot, captchas, and a happy ending. What's not to love?",
            "So, when’s the movie coming out? Because that was an adventure and a half. Bravo on making it through!",
            "I laughed, I was scared, and then I cheered. This video had it all. Congrats on appeasing the robot overlord!",
            "Captchas: the unsung hero of the digital age. Who'd have thought they'd lead to such a success story?",
            "Seriously, someone needs to keep a tally of all the times captchas have come in clutch. This was legendary.",
            "Big robot, big captchas, big success. You guys really know how to spin a tale. Can't wait for what's next!",
            "This goes to show, never underestimate the power of a good captcha. And a determined crew!",
            "Solving a captcha to win over a robot is peak SpookTube content. You guys never disappoint.",
            "Today’s lesson: Always pay attention when those captchas pop up. You never know when it’ll come in handy!"
        };
        /// <summary>
        /// Bound to WeepingContentEventSuccess.GenerateComment through the type and the method-name
        /// string.
        /// </summary>
        [HarmonyPatch(typeof(WeepingContentEventSuccess), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(WeepingContentEventSuccess __instance, ref Comment __result)
        {
            // The success key "WeepingSuccessComments" keeps this pool apart from the base,
            // captured and fail pools. The text is used as returned.
            __result = new Comment(Utility.GetComments("Monsters", "WeepingSuccessComments").GetRandom());
            // A false return from the prefix means the original method body is skipped entirely.
            return false;
        }
    }
}
