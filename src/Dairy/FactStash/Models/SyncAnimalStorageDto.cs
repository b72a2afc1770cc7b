/*
 * Flat record of an animal storage: its id, a version Guid with its date, a name and a string
 * company id.
 */
using System;

namespace Elladex.Common.Dairy.FactStash.Models;

public class SyncAnimalStorageDto
{
    public Guid AnimalStorageId { get; set; }
    public Guid Version { get; set; }
    public DateTime VersionDate { get; set; }
    public string Name { get; set; }
    public string CompanyUuid { get; set; }
}
