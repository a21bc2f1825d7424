/*
 * Loads the SerializerFoundation assembly and prints, for its manifest module and each of its
 * types, every attribute declared in that same assembly with its public field values.
 */
#:project ../src/SerializerFoundation/SerializerFoundation.csproj
#:property PublishAot=false
using System.Reflection;

// Prints the attributes of the library's own types that the compiler put on its module and types.
var library = Assembly.Load("SerializerFoundation");
Print("module", library.ManifestModule.GetCustomAttributes(false));
foreach (var type in library.GetTypes())
{
    Print(type.FullName!, type.GetCustomAttributes(false));
}

void Print(string owner, object[] attributes)
{
    foreach (var attribute in attributes)
    {
        var type = attribute.GetType();
        // Attributes from other assemblies are skipped, leaving only the library's own attribute
        // classes.
        if (type.Assembly != library)
        {
            continue;
        }

        var fields = type.GetFields();
        if (fields.Length == 0)
        {
            Console.WriteLine($"{owner}: {type.Name}");
        }

        foreach (var field in fields)
        {
            var value = field.GetValue(attribute);
            // Byte arrays are joined, so NullableFlags { 0, 1 } prints as 0, 1.
            Console.WriteLine($"{owner}: {type.Name}.{field.Name} = {(value is byte[] bytes ? string.Join(", ", bytes) : value)}");
        }
    }
}
