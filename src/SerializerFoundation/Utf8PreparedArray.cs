/*
 * Declares a block of sixteen byte-array slots and defines internal attribute types that the C#
 * compiler looks up by full name for readonly and ref structs, nullable annotations, scoped and
 * ref readonly parameters and params collections. None of these types call one another. The
 * attributes only need a matching namespace, name and constructor shape, and being internal keeps
 * them within this assembly.
 */
using System;

#pragma warning disable CS1591
#pragma warning disable SA1600


namespace SerializerFoundation
{
    internal struct PooledArrays
    {
        /// <summary>
        /// Sixteen separate fields, not one array, keep every slot inline in the struct, so a
        /// PooledArrays value needs no extra heap allocation for its slot list.
        /// </summary>
        private byte[] _0;
        private byte[] _1;
        private byte[] _2;
        private byte[] _3;
        private byte[] _4;
        private byte[] _5;
        private byte[] _6;
        private byte[] _7;
        private byte[] _8;
        private byte[] _9;
        private byte[] _10;
        private byte[] _11;
        private byte[] _12;
        private byte[] _13;
        private byte[] _14;
        private byte[] _15;
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler applies these to readonly members and to ref struct types, so only the name and
    /// parameterless constructor matter.
    /// </summary>
    internal sealed class IsReadOnlyAttribute : Attribute { public IsReadOnlyAttribute() { } }
    internal sealed class IsByRefLikeAttribute : Attribute { public IsByRefLikeAttribute() { } }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        /// <summary>
        /// A single flag is wrapped in a one-element array, so both constructors store flags in the
        /// same form.
        /// </summary>
        public NullableAttribute(byte flag) { NullableFlags = new byte[] { flag }; }
        public NullableAttribute(byte[] flags) { NullableFlags = flags; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Delegate | AttributeTargets.Method | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute { public NullableContextAttribute(byte flag) { Flag = flag; } }

    /// <summary>
    /// Marks parameters declared scoped.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    internal sealed class ScopedRefAttribute : Attribute { public ScopedRefAttribute() { } }

    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed partial class RefSafetyRulesAttribute : Attribute { public RefSafetyRulesAttribute(int version) { Version = version; } }

    /// <summary>
    /// Marks a params parameter whose type is a collection rather than an array.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Parameter, Inherited = true, AllowMultiple = false)]
    internal sealed class ParamCollectionAttribute : Attribute { public ParamCollectionAttribute() { } }
    /// <summary>
    /// Marks ref readonly parameters and is hidden from editor completion.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class RequiresLocationAttribute : Attribute { public RequiresLocationAttribute() { } }
}

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Marks these helper types as embedded in this assembly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class EmbeddedAttribute : Attribute { public EmbeddedAttribute() { } }
}
