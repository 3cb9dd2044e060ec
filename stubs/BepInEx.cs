// Plain stand-ins for Unity's Vector2 and BepInEx's plug-in types.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public Vector2(float x, float y) { }
    }
}

namespace BepInEx
{
    public sealed class BepInPlugin : Attribute
    {
        public string GUID;

        public BepInPlugin(string GUID, string Name, string Version) => this.GUID = GUID;
    }

    public abstract class BaseUnityPlugin;
}
