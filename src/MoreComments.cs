/*
 * BepInEx plugin entry point. Awake stores the logger and instance, resolves the folder of comment
 * text files next to the plugin assembly, and then applies every Harmony patch in the assembly.
 */
using System.IO;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;


namespace MoreComments
{

    [ContentWarningPlugin("GarneTro.MoreComments", "1.2.1", true)]
    [BepInPlugin("GarneTro.MoreComments", "MoreComments", "1.2.1")]


    public class MoreComments : BaseUnityPlugin
    {
        public static MoreComments Instance { get; private set; }
        internal static new ManualLogSource Logger { get; private set; }
        internal static Harmony? Harmony { get; set; }
        internal static string Location { get; set; }

        private void Awake()
        {
            Logger = base.Logger;
            Instance = this;
            // Utility.GetComments builds all its paths from this, for example <plugin
            // dir>/MoreComments/Players/PlayerNormalComments.txt.
            Location = Path.Combine(Path.GetDirectoryName(this.Info.Location), "MoreComments");

            Patch();
            Logger.LogInfo($"{this.Info.Metadata.GUID} v{this.Info.Metadata.Version} has loaded!");
        }

        internal static void Patch()
        {

            // ??= keeps one Harmony instance, so a second Patch call reuses it.
            Harmony ??= new Harmony("GarneTro.MoreComments");

            Logger.LogDebug("Patching...");

            Harmony.PatchAll();

            Logger.LogDebug("Finished patching!");
        }

        internal static void Unpatch()
        {

            Logger.LogDebug("Unpatching...");

            // ?. makes Unpatch do nothing if Patch never created the instance.
            Harmony?.UnpatchSelf();

            Logger.LogDebug("Finished unpatching!");
        }
    }
}
