// Plays the host's part: loads the plugin as the mod loader does, then hands it a recording as the
// game does when a recording ends, and prints the comments that come back.
// Usage: dotnet run --project example -- DAY FRAME...
// A FRAME is EVENT,TIME,SCORE[,PLAYER[,VALUE]]: EVENT a content event class, PLAYER the player's
// name, VALUE the microphoneFactor of a PlayerContentEvent or the sinceGrounded of a
// PlayerFallingContentEvent.
using System;
using System.Globalization;
using System.Reflection;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: DAY EVENT,TIME,SCORE[,PLAYER[,VALUE]]...");
    return 2;
}

// The loader constructs the plugin class and calls its Awake.
var plugin = new MoreComments.MoreComments();
typeof(MoreComments.MoreComments).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);

GameAPI.CurrentDay = int.Parse(args[0], CultureInfo.InvariantCulture);
var buffer = new ContentBuffer();
foreach (string frame in args[1..])
{
    string[] parts = frame.Split(',');
    Type type = typeof(ContentEvent).Assembly.GetType(parts[0]);
    if (type == null || type.IsAbstract || !type.IsSubclassOf(typeof(ContentEvent)))
    {
        Console.Error.WriteLine($"no content event class named {parts[0]}");
        return 1;
    }
    var contentEvent = (ContentEvent)Activator.CreateInstance(type);
    float value = parts.Length > 4 ? float.Parse(parts[4], CultureInfo.InvariantCulture) : 0f;
    if (contentEvent is PlayerBaseEvent player && parts.Length > 3)
        player.playerName = parts[3];
    if (contentEvent is PlayerContentEvent speaking)
        speaking.microphoneFactor = value;
    if (contentEvent is PlayerFallingContentEvent falling)
        falling.sinceGrounded = value;
    buffer.buffer.Add(new ContentBuffer.BufferedContent
    {
        frame = new ContentEventFrame { contentEvent = contentEvent, time = float.Parse(parts[1], CultureInfo.InvariantCulture) },
        score = float.Parse(parts[2], CultureInfo.InvariantCulture)
    });
}

foreach (Comment comment in buffer.GenerateComments())
    Console.WriteLine($"{comment.Time}s  {comment.Likes} likes  face {comment.Face}  colour {comment.FaceColor}  {comment.Text}");
return 0;
