namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>Specifies that null is allowed as an input even if the corresponding type disallows it.</summary>

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class AllowNullAttribute : Attribute
    {
        /// <summary>
        /// Declared here because .NET Standard 2.0 lacks these nullable analysis attributes; being
        /// internal, each copy stays private to this assembly.
        /// </summary>
        public AllowNullAttribute() { }
    }

    /// <summary>Specifies that null is disallowed as an input even if the corresponding type allows it.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class DisallowNullAttribute : Attribute
    {
        /// <summary>
        /// Tells the nullable analysis that this input must not be null, even though its type would
        /// permit null.
        /// </summary>
        public DisallowNullAttribute() { }
    }

    /// <summary>Specifies that an output may be null even if the corresponding type disallows it.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class MaybeNullAttribute : Attribute
    {
        /// <summary>
        /// Lets an output typed as non-null still be reported as possibly null to callers.
        /// </summary>
        public MaybeNullAttribute() { }
    }

    /// <summary>Specifies that an output will not be null even if the corresponding type allows it.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class NotNullAttribute : Attribute
    {
        /// <summary>
        /// Lets an output typed as nullable be reported as never null once the member returns.
        /// </summary>
        public NotNullAttribute() { }
    }

    /// <summary>Specifies that the method never returns.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class DoesNotReturnAttribute : Attribute
    {
        /// <summary>
        /// Lets flow analysis treat code after a call to the marked method as unreachable.
        /// </summary>
        public DoesNotReturnAttribute() { }
    }

    /// <summary>Specifies that the method or property will ensure that the listed field and property members have non-null values when returning with the specified return value condition.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class MemberNotNullWhenAttribute : Attribute
    {
        /// <summary>
        /// Names the members that are not null when the marked member returns the given value.
        /// </summary>
        /// <param name="returnValue">return value condition</param>
        /// <param name="members">field and property members</param>
        public MemberNotNullWhenAttribute(bool returnValue, params string[] members)
        {
            ReturnValue = returnValue;
            Members = members;
        }

        /// <summary>Gets the return value condition.</summary>
        public bool ReturnValue { get; }

        /// <summary>Gets field or property member names.</summary>
        public string[] Members { get; }
    }
}
