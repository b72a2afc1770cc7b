using System;

namespace Elladex.Common.Dairy.FactStash.Models;

public class SyncGroupDto
{
    public Guid GroupId { get; set; }

    /// <summary>
    /// id группы из 1С (синхронизация между системами ElladexApp и Fact Stash)
    /// </summary>
    public string? ExternalGroupId { get; set; }
    /// <summary>
    /// Version and VersionDate together identify one revision of the record.
    /// </summary>
    public Guid Version { get; set; }
    public DateTime VersionDate { get; set; }
    public string Name { get; set; }
    public AnimalGroupType GroupType { get; set; }
    /// <summary>
    /// Nullable; a group may have no storage assigned.
    /// </summary>
    public Guid? AnimalStorageId { get; set; }
    public string CompanyUuid { get; set; }
    public AnimalGroupStatus AnimalGroupStatus { get; set; }
}
