/*
 * Holds message-bus connection settings. They are either set directly after the parameterless
 * constructor or read from a configuration section whose keys equal the property names, since each
 * key comes from nameof.
 */
using Microsoft.Extensions.Configuration;

namespace Elladex.Common.Config
{
    public class BusConfig
    {
        public BusConfig() { }

        public BusConfig(IConfigurationSection section)
        {
            UseQuorumQueues = section.GetValue<bool>(nameof(UseQuorumQueues));
            ServiceName = section.GetValue<string>(nameof(ServiceName));
            Host = section.GetValue<string>(nameof(Host));
            // GetValue returns the type's default for a missing key, so an absent Port becomes 0
            // and an absent UseQuorumQueues becomes false.
            Port = section.GetValue<ushort>(nameof(Port));
            Username = section.GetValue<string>(nameof(Username));
            Password = section.GetValue<string>(nameof(Password));
        }

        public bool UseQuorumQueues { get; set; }
        public string ServiceName { get; set; }
        public string Host { get; set; }
        public ushort Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
