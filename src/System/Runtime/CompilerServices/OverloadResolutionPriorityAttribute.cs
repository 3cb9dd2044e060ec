#pragma warning disable
using System.Diagnostics.CodeAnalysis;

namespace System.Runtime.CompilerServices;

/// <summary>
/// This attribute controls whether the targets are favored or de-prioritized when applying betterness rules
/// to members in overload resolution.
/// </summary>
[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
[ExcludeFromCodeCoverage]
internal sealed class OverloadResolutionPriorityAttribute : Attribute
{
    /// <summary>
    /// Creates an attribute with the given priority.
    /// </summary>
    public OverloadResolutionPriorityAttribute(int priority)
    {
        // Higher values are favored over lower ones when overloads are otherwise equally good.
        // Members without the attribute count as priority zero, so negative values de-prioritize a
        // member.
        Priority = priority;
    }

    /// <summary>
    /// Gets the priority of the member.
    /// </summary>
    public int Priority { get; }
}
