/*
 * Active or archived group, each with a Russian label; Active is zero and so the default.
 */
using System.ComponentModel;

namespace Elladex.Common.Dairy.FactStash.Models;

public enum AnimalGroupStatus
{
    [Description("Активная")]
    Active = 0,

    [Description("Архивная")]
    Archive = 1
}
