/*
 * Flat record of a costs type: its id, a version Guid with its date, an optional name and a string
 * company id.
 */
using System;

namespace Elladex.Common.Dairy.Refbooks.Models.CostsType;

public class SyncCostsTypeDto
{
    public Guid CostsTypeId { get; set; }
    public Guid Version { get; set; }
    public DateTime VersionDate { get; set; }
    public string? Name { get; set; }
    public string CompanyUuid { get; set; }
}
