/*
 * Checks that BusConfig reads each of its six settings from a configuration section built by
 * TestService.Section. A missing key leaves that property at its type's default, and a Port of
 * 65536, which a ushort cannot hold, throws InvalidOperationException.
 */
using Elladex.Common.Config;
using Xunit;
using static Elladex.Common.Tests.TestService;

namespace Elladex.Common.Tests;

public class BusConfigTests
{
    [Fact]
    public void Reads_every_setting_and_gives_the_types_default_for_a_missing_key()
    {
        var config = new BusConfig(Section(new()
        {
            ["UseQuorumQueues"] = "true", ["ServiceName"] = "staff", ["Host"] = "rabbit", ["Port"] = "5673", ["Username"] = "user", ["Password"] = "secret",
        }));
        Assert.Equal((true, "staff", "rabbit", (ushort)5673, "user", "secret"),
            (config.UseQuorumQueues, config.ServiceName, config.Host, config.Port, config.Username, config.Password));

        // An empty section gives false, null, 0 and null for every value.
        var empty = new BusConfig(Section(new()));
        Assert.Equal((false, null, null, (ushort)0, null, null),
            (empty.UseQuorumQueues, empty.ServiceName, empty.Host, empty.Port, empty.Username, empty.Password));
    }

    [Fact]
    public void A_port_outside_0_to_65535_fails() =>
        Assert.Throws<InvalidOperationException>(() => new BusConfig(Section(new() { ["Port"] = "65536" })));
}
