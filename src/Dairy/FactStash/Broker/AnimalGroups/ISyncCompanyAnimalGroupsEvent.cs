/*
 * Group sync scoped to one company, on the sync-company-animal-groups entity; CompanyUuid is a
 * string rather than a Guid, so the type does not check its format.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.FactStash.Models;

namespace Elladex.Common.Dairy.FactStash.Broker.AnimalGroups;

[EntityName("sync-company-animal-groups")]
public interface ISyncCompanyAnimalGroupsEvent : IBaseMessage
{
    string CompanyUuid { get; set; }
    List<SyncGroupDto> Groups { get; set; }
}
