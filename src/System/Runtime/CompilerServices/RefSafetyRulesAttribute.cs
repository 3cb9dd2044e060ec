#pragma warning disable
namespace System.Runtime.CompilerServices {

	/// <summary>The version of the language that introduced ref safety rules.</summary>
	[AttributeUsage(
		AttributeTargets.Module,
		AllowMultiple = false, Inherited = false
	)]
	sealed partial class RefSafetyRulesAttribute : Attribute {
		public readonly int Version;
		/// <summary>
		/// The constructor receives the ref safety rules version that applies to the module.
		/// </summary>
		public RefSafetyRulesAttribute(int version) {
			this.Version = version;
		}
	}

}
