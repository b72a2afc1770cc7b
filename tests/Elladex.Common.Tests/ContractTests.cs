/*
 * Checks that every message contract in six library areas serializes the same way with
 * System.Text.Json and Newtonsoft.Json. Fill builds a test instance with every writable property
 * set. Each serializer's output must match the other's as JSON and survive a round trip through
 * the other serializer unchanged.
 */
using System.Collections;
using System.Text.Json;
using System.Text.Json.Nodes;
using Elladex.Common.Analyst.Broker;
using Newtonsoft.Json;
using Xunit;

namespace Elladex.Common.Tests;

public class ContractTests
{
    /// <summary>
    /// Matched against the third namespace segment; "Elladex.Common.Staff.Broker" splits to give
    /// "Staff" at index 2.
    /// </summary>
    private static readonly string[] Areas = ["Analyst", "Dairy", "Identity", "Priceforecast", "Staff", "Standard"];

    /// <summary>
    /// Only concrete classes with a parameterless constructor are taken, because Fill creates them
    /// with Activator.CreateInstance. Sorting by full name keeps the theory cases in a stable
    /// order.
    /// </summary>
    public static TheoryData<Type> Contracts() => new(typeof(BaseRpcResponse).Assembly.GetTypes()
        .Where(t => t is { IsClass: true, IsAbstract: false } && t.GetConstructor(Type.EmptyTypes) != null
                    && Areas.Contains(t.Namespace?.Split('.').ElementAtOrDefault(2)))
        .OrderBy(t => t.FullName));

    [Theory]
    [MemberData(nameof(Contracts))]
    public void Both_serializers_write_and_read_the_same_keys_and_values(Type type)
    {
        var message = Fill(type, 0);

        var systemText = System.Text.Json.JsonSerializer.Serialize(message, type);
        var newtonsoft = JsonConvert.SerializeObject(message);

        // The two outputs are compared as parsed JSON trees. The message prints both texts when
        // the check fails.
        Assert.True(JsonNode.DeepEquals(JsonNode.Parse(systemText), JsonNode.Parse(newtonsoft)), $"{systemText}\n{newtonsoft}");
        // Newtonsoft reads the System.Text.Json text, and System.Text.Json writes the result back;
        // the text must be the same. The next line does the reverse.
        Assert.Equal(systemText, System.Text.Json.JsonSerializer.Serialize(JsonConvert.DeserializeObject(systemText, type), type));
        Assert.Equal(newtonsoft, JsonConvert.SerializeObject(System.Text.Json.JsonSerializer.Deserialize(newtonsoft, type)));
    }

    [Fact]
    public void Common_plan_livestock_request_sends_the_company_uuid_under_company_uuid()
    {
        var json = JsonNode.Parse(System.Text.Json.JsonSerializer.Serialize(new GetCommonPlanLivestockRequest { CompanyUuid = "c-1" }))!;

        Assert.Equal("c-1", (string?)json["company_uuid"]);
    }

    /// <summary>A value for every settable property, so that each key is written.</summary>
    private static object? Fill(Type type, int depth)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type == typeof(string)) return "text";
        if (type == typeof(Guid)) return new Guid("3f2504e0-4f89-11d3-9a0c-0305e82c3301");
        if (type == typeof(DateTime)) return new DateTime(2026, 5, 1, 10, 30, 0, DateTimeKind.Utc);
        if (type == typeof(bool)) return true;
        if (type == typeof(decimal)) return 2.5m;
        // Takes the second enum member, so the value is not simply the first one. For an enum with
        // one member, 1 % 1 = 0 picks that member.
        if (type.IsEnum) return Enum.GetValues(type).GetValue(1 % Enum.GetValues(type).Length);
        if (type.IsPrimitive) return Convert.ChangeType(3, type);
        // Past depth 2, complex types get null; this ends recursion through self-referencing
        // types.
        if (depth > 2) return null;
        var element = type.IsArray ? type.GetElementType() : type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) ? type.GetGenericArguments()[0] : null;
        if (element != null)
        {
            var array = Array.CreateInstance(element, 1);
            array.SetValue(Fill(element, depth + 1), 0);
            // Arrays and interface collections take the one-element array as is. Concrete
            // collection types such as List<T> are built from it through their constructor.
            return type.IsArray || type.IsInterface ? array : Activator.CreateInstance(type, array);
        }
        var instance = Activator.CreateInstance(type)!;
        // The most derived of same-named properties: the one that a `new` member hides is left out.
        foreach (var property in type.GetProperties().Where(p => p.CanWrite).GroupBy(p => p.Name).Select(g => g.First()))
            property.SetValue(instance, Fill(property.PropertyType, depth + 1));
        return instance;
    }
}
