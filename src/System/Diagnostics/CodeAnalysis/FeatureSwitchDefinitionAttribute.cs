#pragma warning disable

namespace System.Diagnostics.CodeAnalysis;

/// <summary>Names the feature switch that the marked property stands for.</summary>
[AttributeUsage(AttributeTargets.Property, Inherited = false)]
[ExcludeFromCodeCoverage]
[Conditional("MULTI_TARGETING_SUPPORT_ATTRIBUTES")]
internal sealed class FeatureSwitchDefinitionAttribute : Attribute
{
	/// <summary>Initializes the feature switch definition.</summary>
	/// <param name="switchName">The name of the switch</param>
	public FeatureSwitchDefinitionAttribute(string switchName) => SwitchName = switchName;

	/// <summary>The name of the feature switch.</summary>
	public string? SwitchName { get; }
}
