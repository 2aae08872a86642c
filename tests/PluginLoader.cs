using System;
using System.IO;
using System.Reflection;

namespace MoreComments.Tests
{
    /// <summary>
    /// Loads the plugin once for the whole run, as the loader does: constructs the plugin class
    /// and calls its Awake. Harmony's patches are process-wide.
    /// </summary>
    internal static class PluginLoader
    {
        public static string LoadLog { get; }

        static PluginLoader()
        {
            TextWriter console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                var plugin = new MoreComments();
                typeof(MoreComments).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(plugin, null);
            }
            finally
            {
                Console.SetOut(console);
            }
            LoadLog = log.ToString();
        }

        public static void Load()
        {
        }
    }
}
