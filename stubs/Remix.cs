// Plain stand-ins for the game's mod list and its Remix mod menu.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Menu.Remix.MixedUI;

public static class ModManager
{
    public static readonly string[] PrePackagedModIDs = ["expedition", "jollycoop", "moreslugcats"];
}

namespace Menu.Remix
{
    public static class MachineConnector
    {
        public static readonly Dictionary<string, OptionInterface> registeredOIs = [];

        public static void SetRegisteredOI(string modID, OptionInterface oi) => registeredOIs[modID] = oi;
    }

    public class ConfigContainer
    {
        public readonly List<string> loadedThumbnails = [];
        private readonly string[] modIDs;

        public ConfigContainer(params string[] modIDs)
        {
            this.modIDs = modIDs;
            _LoadModThumbnails();
            foreach (string modID in modIDs.Except(ModManager.PrePackagedModIDs))
                _LoadModThumbnail(modID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _LoadModThumbnails() => loadedThumbnails.AddRange(modIDs.Intersect(ModManager.PrePackagedModIDs));

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int _LoadModThumbnail(string modID)
        {
            // Only the ID is recorded in this stub, whereas the game's menu loads the mod's
            // thumbnail image.
            loadedThumbnails.Add(modID);
            return loadedThumbnails.Count - 1;
        }
    }
}
