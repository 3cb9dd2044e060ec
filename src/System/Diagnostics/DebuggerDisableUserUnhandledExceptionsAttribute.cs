#pragma warning disable
namespace System.Diagnostics;

/// <summary>
/// Because of Conditional, uses of this attribute are dropped unless
/// MULTI_TARGETING_SUPPORT_ATTRIBUTES is defined.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[Conditional("MULTI_TARGETING_SUPPORT_ATTRIBUTES")]
internal sealed class DebuggerDisableUserUnhandledExceptionsAttribute : Attribute
{
	/// <summary>Initializes a new instance of the <see cref="DebuggerDisableUserUnhandledExceptionsAttribute"/> class.</summary>
	public DebuggerDisableUserUnhandledExceptionsAttribute() { }
}
