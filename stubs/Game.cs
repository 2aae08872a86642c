// Stand-in for the game: the plugin attribute, comments, the content buffer of a recording and the
// helpers that the plugin calls. The game's own comment bodies, which the plugin replaces, are
// not rebuilt.
using System;
using System.Collections.Generic;

[AttributeUsage(AttributeTargets.Class)]
public class ContentWarningPluginAttribute : Attribute
{
    // The game reads these when it lists the plugin; nothing here does.
    public ContentWarningPluginAttribute(string id, string version, bool vanillaCompatible)
    {
    }
}

public class Comment
{
    public string Text;
    public int Likes;
    public float Time;
    public int Face;
    public int FaceColor;

    public Comment(string text)
    {
        Text = text;
    }
}

public class ContentEventFrame
{
    public ContentEvent contentEvent;
    public float time;
}

public class ContentBuffer
{
    public class BufferedContent
    {
        public ContentEventFrame frame;
        public float score;
    }

    public List<BufferedContent> buffer = new();

    public List<Comment> GenerateComments() => throw new NotImplementedException();
}

public static class BigNumbers
{
    // Views grow with the score and with each day of the run.
    public static int GetScoreToViews(int score, int day) => score * (day + 1);
}

public static class GameAPI
{
    public static int CurrentDay;
}

public static class FaceDatabase
{
    public const int FaceCount = 16;
    public const int ColorCount = 8;

    public static int GetRandomFaceIndex() => System.Random.Shared.Next(FaceCount);

    public static int GetRandomColorIndex() => System.Random.Shared.Next(ColorCount);
}

public static class PlayerRagdoll
{
    // Seconds in the air after which a fall ragdolls the player.
    public static float RagdollIfFellForLongerThan = 1.5f;
}

namespace Zorro.Core
{
    public static class CollectionExtensions
    {
        public static T GetRandom<T>(this IList<T> list) => list[System.Random.Shared.Next(list.Count)];
    }
}
