/*
 * Flat record of a dairy season: its id, a version Guid with its date, a name, an integer year and
 * a string company id.
 */
using System;

namespace Elladex.Common.Dairy.FactStash.Models;

public class SyncDairySeasonDto
{
    public Guid DairySeasonId { get; set; }
    public Guid Version { get; set; }
    public DateTime VersionDate { get; set; }
    public string Name { get; set; }
    public int Year { get; set; }
    public string CompanyUuid { get; set; }
}
