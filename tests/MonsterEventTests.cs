/*
 * Checks, for each of the 19 monster event classes, that the patched GenerateComment returns one
 * line of that class's text file, unchanged. Each case creates the event by reflection after
 * PluginLoader has run Awake, then reads the file from Monsters under MoreComments.Location, named
 * by the key plus .txt, for example Monsters/ZombieComments.txt.
 */
using System;
using System.IO;
using Xunit;

namespace MoreComments.Tests
{
    public class MonsterEventTests
    {
        /// <summary>
        /// The key is the file name without its extension and does not always repeat the class
        /// name: WeepingContentEventCaptured maps to WeepingCapturedComments.
        /// </summary>
        [Theory]
        [InlineData(typeof(BarnacleBallContentEvent), "BarnacleBallComments")]
        [InlineData(typeof(BigSlapAgroContentEvent), "BigSlapAgroComments")]
        [InlineData(typeof(BigSlapPeacefulContentEvent), "BigSlapPeacefulComments")]
        [InlineData(typeof(EarContentEvent), "EarComments")]
        [InlineData(typeof(EyeGuyContentEvent), "EyeGuyComments")]
        [InlineData(typeof(FlickerContentEvent), "FlickerComments")]
        [InlineData(typeof(JelloContentEvent), "JelloComments")]
        [InlineData(typeof(KnifoContentEvent), "KnifoComments")]
        [InlineData(typeof(LarvaContentEvent), "LarvaComments")]
        [InlineData(typeof(MouthContentEvent), "MouthComments")]
        [InlineData(typeof(SlurperContentEvent), "SlurperComments")]
        [InlineData(typeof(SnatchoContentEvent), "SnatchoComments")]
        [InlineData(typeof(SpiderContentEvent), "SpiderComments")]
        [InlineData(typeof(ToolkitWhiskContentEvent), "ToolkitWhiskComments")]
        [InlineData(typeof(WeepingContentEvent), "WeepingComments")]
        [InlineData(typeof(WeepingContentEventCaptured), "WeepingCapturedComments")]
        [InlineData(typeof(WeepingContentEventFail), "WeepingFailComments")]
        [InlineData(typeof(WeepingContentEventSuccess), "WeepingSuccessComments")]
        [InlineData(typeof(ZombieContentEvent), "ZombieComments")]
        public void MonsterCommentIsALineOfItsShippedFile(Type eventType, string key)
        {
            PluginLoader.Load();
            var contentEvent = (ContentEvent)Activator.CreateInstance(eventType);

            // Contains over the array of lines needs an exact whole-line match, so a comment that
            // differed from its line in any way, such as a filled placeholder, would fail.
            Assert.Contains(contentEvent.GenerateComment().Text,
                File.ReadAllLines(Path.Combine(MoreComments.Location, "Monsters", key + ".txt")));
        }
    }
}
