// Stand-in for the game's content events: each event type that the plugin patches declares its
// own GenerateComment, whose game body the plugin replaces and which is not rebuilt.
using System;

public abstract class ContentEvent
{
    public abstract Comment GenerateComment();
}

public abstract class PlayerBaseEvent : ContentEvent
{
    public string playerName;

    public string FixPlayerName(string comment) => comment.Replace("<playername>", playerName);
}

public class PlayerContentEvent : PlayerBaseEvent
{
    public float microphoneFactor;

    /// <summary>
    /// Like every override in this stub, this body only throws NotImplementedException, where the
    /// game's returns a Comment. So a call here that returns at all shows that the plugin's patch
    /// answered in its place.
    /// </summary>
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class PlayerFallingContentEvent : PlayerBaseEvent
{
    public float sinceGrounded;

    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class PlayerDeadContentEvent : PlayerBaseEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class PlayerRagdollContentEvent : PlayerBaseEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class BarnacleBallContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class BigSlapAgroContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class BigSlapPeacefulContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class EarContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class EyeGuyContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class FlickerContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class JelloContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class KnifoContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class LarvaContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class MouthContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class SlurperContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class SnatchoContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class SpiderContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class ToolkitWhiskContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class WeepingContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class WeepingContentEventCaptured : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class WeepingContentEventFail : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class WeepingContentEventSuccess : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}

public class ZombieContentEvent : ContentEvent
{
    public override Comment GenerateComment() => throw new NotImplementedException();
}
