/*
 * Overrides the comment for the zombie event with a Harmony prefix. The prefix asks
 * Utility.GetComments for the "Monsters" / "ZombieComments" texts, wraps one random string in a
 * new Comment, and returns false so the game's GenerateComment does not run. No per-call state is
 * kept and the event instance is not consulted.
 */
using MoreComments;
using HarmonyLib;
using UnityEngine;
using Zorro.Core;

namespace MoreComments.ContentEvents.MonsterContentEvents
{
    /// <summary>
    /// Class-level attribute for Harmony's patch discovery.
    /// </summary>
    [HarmonyPatch]
    class ZombieContentEventPatches
    {
        /// <summary>
        /// Static array of fixed zombie-creature remarks, written as one continuous run of strings.
        /// </summary>
        public static string[] NORMAL_COMMENTS = new string[]
        {
            "Is that a snail? Never seen one like that before!",
            "A snail man?? What kind of sci-fi movie did this escape from?",
            "Snail zombie! A Snailbie! Now I've officially seen everything.",
            "Snail with legs zombie! It’s like nature’s own horror show.",
            "Hahaha, it's so slow! But I guess that just adds to the suspense.",
            "I've heard they eat people. Or is that just snail urban legends?",
            "You are really good at finding interesting things to show in videos! Love it!",
            "Not the scariest I have seen, but definitely snail. And that’s saying something.",
            "Snail snail snail! It’s like a chant. Now I can’t get it out of my head.",
            "Hahaha, juicy snail! It’s weirdly funny and gross at the same time.",
            "Don't want to meet one of those at night! OR DAY. Nope, no thank you.",
            "I can't stop laughing at the snail. Why does it have legs like a human?",
            "I can genuinely feel how yucky it would be to touch that. Shivers down my spine.",
            "Why am I watching this? I have snails! Now I’ll never look at them the same way.",
            "Snails are friends! Love these videos! Always showing the beauty in the creepy.",
            "Yo, snail creature is actually really rare. Or so I hope. Can’t have these crawling everywhere.",
            "Bet it would feel cold and sticky to touch. Nature’s own slime machine.",
            "Please do more of this kind of video. It’s oddly captivating.",
            "Haven’t watched a video in years. Great video to come back to!",
            "Snail snail snail! It’s like a mantra now. Can’t escape the snail talk.",
            "Zombie-like snail! It’s like every garden snail’s nightmare.",
            "Don’t get caught by the snail. I bet it bites. Slow but deadly, maybe?",
            "This snail creature is giving me mixed feelings. Fascinated but also slightly terrified.",
            "Imagine a world where snail zombies are the apex predators. Slow-moving terror.",
            "That snail creature’s design is so unique. Who comes up with this stuff? Love it.",
            "Watching the snail move is so hypnotic. Like a car crash, you can't look away.",
            "Nature or not, this snail creature is something else. Thanks for the nightmares!",
            "A snail with human legs? That's something I didn't know I needed to see. Thanks, I guess?"
        };
        /// <summary>
        /// Targets ZombieContentEvent.GenerateComment by name. The __instance and __result names
        /// follow Harmony's injection convention.
        /// </summary>
        [HarmonyPatch(typeof(ZombieContentEvent), "GenerateComment")]
        [HarmonyPrefix]
        static bool GenerateComment(ZombieContentEvent __instance, ref Comment __result)
        {
            // The key "ZombieComments" selects the pool requested from Utility.GetComments. The
            // random pick becomes the Comment text with no name substitution.
            __result = new Comment(Utility.GetComments("Monsters", "ZombieComments").GetRandom());
            // Returning false skips the original method, so this prefix fully determines the
            // zombie event's comment.
            return false;
        }
    }
}
