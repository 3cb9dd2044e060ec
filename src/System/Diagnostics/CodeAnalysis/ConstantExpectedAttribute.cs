#pragma warning disable
namespace System.Diagnostics.CodeAnalysis;

/// <summary>
/// Indicates that this parameter should be a constant.
/// </summary>
[AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
[ExcludeFromCodeCoverage]
internal sealed class ConstantExpectedAttribute : Attribute
{
	/// <summary>
	/// Lower constant value bound, inclusive.
	/// </summary>
	public object? Min { get; set; }

	/// <summary>
	/// Upper constant value bound, inclusive.
	/// </summary>
	public object? Max { get; set; }
}
