/*
 * Shows a remix options tab with one checkbox bound to a saved boolean, and on each configuration
 * change applies or undoes a plugin IL hook to match it.
 */
using UnityEngine;
using Menu.Remix.MixedUI;

namespace RWNMP.Menu;

internal sealed class OptionsMenu : OptionInterface
{
    public static Configurable<bool> AffectPrepackagedMods;

    public OptionsMenu(Plugin plugin)
    {
        // Bound under a fixed key, defaulting to false until the user ticks the box.
        AffectPrepackagedMods =
            config.Bind(
                "RWNMP_AffectPrepackagedMods",
                false);
    }

    public override void Initialize()
    {
        OpTab tab = new OpTab(this, "RWNMP-Core");
        Tabs = [tab];

        UIelement[] uiElements = [
            new OpLabel(10f, 550, "Options", true),
            new OpLabel(10f, 500, "Affect pre-packaged mods"),
            new OpCheckBox(AffectPrepackagedMods, new Vector2(10, 470)),
        ];
        tab.AddItems(uiElements);

        OnConfigChanged += OptionsMenu_OnConfigChanged;
    }

    private void OptionsMenu_OnConfigChanged()
    {
        // If the hook field is null, neither Apply nor Undo runs.
        if (AffectPrepackagedMods.Value is true)
            Plugin._loadModThumbnailsILHook?.Apply();
        else
            Plugin._loadModThumbnailsILHook?.Undo();
    }
}
