// Plain stand-ins for the Remix mod menu's options page.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Menu.Remix.MixedUI;

public abstract class OptionInterface
{
    public ConfigHolder config = new();
    public OpTab[] Tabs;

    public event Action OnConfigChanged;

    public virtual void Initialize() { }

    // The menu calls this when the player saves the options.
    public void Save() => OnConfigChanged?.Invoke();
}

public class ConfigHolder
{
    /// <summary>
    /// Bind ignores its key and keeps nothing in this stub, unlike the game's ConfigHolder, which
    /// stores each configurable under its key.
    /// </summary>
    public Configurable<T> Bind<T>(string key, T defaultValue) => new(defaultValue);
}

public class Configurable<T>(T value)
{
    public T Value = value;
}

public class OpTab
{
    public string name;
    public List<UIelement> items = [];

    public OpTab(OptionInterface owner, string name) => this.name = name;

    public void AddItems(params UIelement[] elements) => items.AddRange(elements);
}

public abstract class UIelement;

public class OpLabel : UIelement
{
    public string text;

    public OpLabel(float x, float y, string text, bool bigText = false) => this.text = text;
}

public class OpCheckBox : UIelement
{
    public Configurable<bool> config;

    public OpCheckBox(Configurable<bool> config, Vector2 pos) => this.config = config;
}
