/*
 * Checks by reflection that SerializerFoundation's own attribute classes mark its module with
 * RefSafetyRules Version 11 and mark PooledArrays with NullableContext flag 1 and Nullable flags {
 * 0 }.
 */
using System.Reflection;
using Xunit;

public class CompilerAttributesTests
{
    private static readonly Assembly Library = Assembly.Load("SerializerFoundation");

    [Fact]
    public void ModuleCarriesRefSafetyRulesVersion11()
    {
        var attribute = Single(Library.ManifestModule.GetCustomAttributes(false), "RefSafetyRulesAttribute");
        Assert.Equal(11, Field(attribute, "Version"));
    }

    [Fact]
    public void PooledArraysCarriesNullableContextAndNullable()
    {
        var attributes = Library.GetType("SerializerFoundation.PooledArrays", true).GetCustomAttributes(false);
        Assert.Equal((byte)1, Field(Single(attributes, "NullableContextAttribute"), "Flag"));
        Assert.Equal(new byte[] { 0 }, Field(Single(attributes, "NullableAttribute"), "NullableFlags"));
    }

    /// <summary>
    /// Fails the test unless exactly one attribute both has this simple name and comes from the
    /// library, so same-named framework attributes are ignored.
    /// </summary>
    private static object Single(object[] attributes, string name) =>
        Assert.Single(attributes, attribute => attribute.GetType().Name == name && attribute.GetType().Assembly == Library);

    private static object Field(object attribute, string name) => attribute.GetType().GetField(name).GetValue(attribute);
}
