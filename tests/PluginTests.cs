/*
 * Checks the plug-in end to end through one shared options page. The static constructor runs
 * OnEnable once, which registers the page and installs the hooks, then finds the page by the
 * plug-in's GUID and initializes it. Parallel runs are off because the hooks patch process-wide
 * methods and one test flips the setting. OpenMenu offers two prepackaged IDs and mymod, so its
 * result shows which hooks are active.
 */
using System.Reflection;
using BepInEx;
using Menu.Remix;
using Menu.Remix.MixedUI;
using RWNMP;
using RWNMP.Menu;
using Xunit;

// The hooks patch the process: start once, run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    private static readonly OptionInterface Options;

    static PluginTests()
    {
        typeof(Plugin).GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
        Options = MachineConnector.registeredOIs[typeof(Plugin).GetCustomAttribute<BepInPlugin>().GUID];
        Options.Initialize();
    }

    private static List<string> OpenMenu() => new ConfigContainer("expedition", "mymod", "jollycoop").loadedThumbnails;

    [Fact]
    public void StartRegistersOptionsUnderGuid() => Assert.IsType<OptionsMenu>(Options);

    [Fact]
    public void OptionsPageHasTitleLabelAndCheckboxOffByDefault()
    {
        OpTab tab = Assert.Single(Options.Tabs);
        Assert.Equal("RWNMP-Core", tab.name);
        Assert.Equal(["Options", "Affect pre-packaged mods"], tab.items.OfType<OpLabel>().Select(label => label.text));
        Assert.Same(OptionsMenu.AffectPrepackagedMods, Assert.Single(tab.items.OfType<OpCheckBox>()).config);
        Assert.False(OptionsMenu.AffectPrepackagedMods.Value);
    }

    [Fact]
    public void MenuLoadsOnlyPrepackagedThumbnails() => Assert.Equal(["expedition", "jollycoop"], OpenMenu());

    [Fact]
    public void SwitchStopsAndBringsBackPrepackagedThumbnails()
    {
        OptionsMenu.AffectPrepackagedMods.Value = true;
        Options.Save();
        Assert.Empty(OpenMenu());
        // The test ends with the option off again, which the default-value test relies on in
        // whatever order the tests run.
        OptionsMenu.AffectPrepackagedMods.Value = false;
        Options.Save();
        Assert.Equal(["expedition", "jollycoop"], OpenMenu());
    }
}
