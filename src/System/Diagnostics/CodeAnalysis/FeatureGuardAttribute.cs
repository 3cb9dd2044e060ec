#pragma warning disable

namespace System.Diagnostics.CodeAnalysis;

/// <summary>Indicates that the specified property acts as a feature guard for the specified feature.</summary>
[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
[ExcludeFromCodeCoverage]
[Conditional("MULTI_TARGETING_SUPPORT_ATTRIBUTES")]
internal sealed class FeatureGuardAttribute : Attribute
{
	/// <summary>Initializes the feature guard.</summary>
	/// <param name="featureType">The Type of the feature that is being guarded.</param>
	public FeatureGuardAttribute(Type featureType) => FeatureType = featureType;

	/// <summary>The Type of the guarded feature.</summary>
	public Type FeatureType { get; }
}
