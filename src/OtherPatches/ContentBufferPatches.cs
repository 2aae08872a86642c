/*
 * Replaces ContentBuffer.GenerateComments. Each buffered frame's event produces its own comment
 * text through the per-event prefixes. It then gets likes from its score and the current day, its
 * frame time, and a random face and color. Its placeholders are filled, and the list comes back
 * sorted by time.
 */
using HarmonyLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace MoreComments.OtherPatches
{
    [HarmonyPatch(typeof(ContentBuffer))]
    class ContentBufferPatches
    {
        [HarmonyPatch("GenerateComments")]
        [HarmonyPrefix]
        private static bool GenerateCommentsPatch(ContentBuffer __instance, ref List<Comment> __result)
        {
            List<Comment> comments = new List<Comment>();
            foreach (ContentBuffer.BufferedContent bufferedContent in __instance.buffer)
            {
                Comment comment = bufferedContent.frame.contentEvent.GenerateComment();
                // The score is rounded before conversion, so a score of 12.6 is passed as 13.
                comment.Likes = BigNumbers.GetScoreToViews(Mathf.RoundToInt(bufferedContent.score), GameAPI.CurrentDay);
                comment.Time = bufferedContent.frame.time;
                comment.Face = FaceDatabase.GetRandomFaceIndex();
                comment.FaceColor = FaceDatabase.GetRandomColorIndex();
                // Placeholders in the text files are filled after Time and Likes are assigned;
                // swapping the order would insert unset values. A time of 3.5 becomes "3.5s" in
                // every culture.
                comment.Text = comment.Text.Replace("<timestamp>", string.Format(CultureInfo.InvariantCulture, "{0}s", comment.Time));
                // <likes> takes the default ToString of Likes, with no formatting applied.
                comment.Text = comment.Text.Replace("<likes>", comment.Likes.ToString());
                comments.Add(comment);
            }
            // Sorting by frame time puts comments in video order; List.Sort is not stable, so
            // comments with equal times may change places.
            comments.Sort((Comment c1, Comment c2) => c1.Time.CompareTo(c2.Time));
            __result = comments;
            // False skips the game's own comment generation for the buffer.
            return false;
        }
    }
}
