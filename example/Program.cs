// The host's part: loads the plug-in as BepInEx does and opens the menu as the game does.
using System.Reflection;
using BepInEx;
using Menu.Remix;
using Menu.Remix.MixedUI;

// This must run first: only OnEnable puts the options page into registeredOIs, so without it the
// lookup below throws KeyNotFoundException.
Type plugin = Assembly.Load("RWNMP").GetTypes().First(type => type.IsDefined(typeof(BepInPlugin)));
plugin.GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(plugin), null);

OptionInterface options = MachineConnector.registeredOIs[plugin.GetCustomAttribute<BepInPlugin>().GUID];
// The base Initialize leaves Tabs null, so this has to run before Tabs is read.
options.Initialize();
OpTab tab = options.Tabs[0];
Console.WriteLine($"Tab {tab.name}:");
foreach (UIelement item in tab.items)
    Console.WriteLine(item is OpLabel label ? $"  \"{label.text}\"" : $"  checkbox {((OpCheckBox)item).config.Value}");

Configurable<bool> setting = tab.items.OfType<OpCheckBox>().Single().config;
foreach (bool value in new[] { false, true, false })
{
    // Save raises OnConfigChanged. mymod never appears in the output, since its loader always
    // returns at once. The prepackaged IDs come and go with the switch, as the tests check.
    setting.Value = value;
    options.Save();
    Console.WriteLine($"Switch {value}, thumbnails loaded: {string.Join(", ", new ConfigContainer(args).loadedThumbnails)}");
}
