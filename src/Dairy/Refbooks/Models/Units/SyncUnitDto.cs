/*
 * Flat record of a unit: its id, a version Guid with its date, a full and a short name, an integer
 * precision, a code and a string company id.
 */
using System;

namespace Elladex.Common.Dairy.Refbooks.Models.Units;

public class SyncUnitDto
{
    public Guid UnitId { get; set; }
    public Guid Version { get; set; }
    public DateTime VersionDate { get; set; }
    public string Name { get; set; }
    public string Shortname { get; set; }
    public int Precision { get; set; }
    public string Code { get; set; }
    public string CompanyUuid { get; set; }
}
