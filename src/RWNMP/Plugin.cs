/*
 * Registers the mod's options page and, at start-up, rewrites two Remix menu methods so that they
 * return before their own code runs. The per-mod thumbnail loader always returns -1 at once. The
 * prepackaged loader returns at once only while the option is on. Both hooks are kept in internal
 * static fields.
 */
using System.Reflection;
using System.Reflection.Emit;
using BepInEx;
using Menu.Remix;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using RWNMP.Menu;

namespace RWNMP;

[BepInPlugin(GUID, "RWNMP", "1.0.0")]
internal sealed class Plugin : BaseUnityPlugin
{
    public const string GUID = "rwnmp";

    internal static ILHook _loadModThumbnailILHook;
    internal static ILHook _loadModThumbnailsILHook;

    private void OnEnable()
    {
        MachineConnector.SetRegisteredOI(GUID, new OptionsMenu(this));

        // Other mods' thumbnails are never read.
        _loadModThumbnailILHook = new ILHook(ConfigContainerMethod("_LoadModThumbnail"), il =>
        {
            ILCursor cursor = new ILCursor(il);
            cursor.Emit(OpCodes.Ldc_I4_M1);
            cursor.Emit(OpCodes.Ret);
        });

        // Skips the prepackaged mods' thumbnails while applied.
        _loadModThumbnailsILHook = new ILHook(ConfigContainerMethod("_LoadModThumbnails"), il => new ILCursor(il).Emit(OpCodes.Ret));
        // The ILHook constructor already applies the hook, so it is undone here unless the option
        // is on.
        if (OptionsMenu.AffectPrepackagedMods.Value is not true)
            _loadModThumbnailsILHook.Undo();
    }

    /// <summary>
    /// _LoadModThumbnail is internal, and reflection counts internal as non-public, so both names
    /// are found with NonPublic.
    /// </summary>
    private static MethodBase ConfigContainerMethod(string name) =>
        typeof(ConfigContainer).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
}
