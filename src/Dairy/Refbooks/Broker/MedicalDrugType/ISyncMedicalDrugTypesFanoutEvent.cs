/*
 * Medical-drug-type batch on the fanout-sync-medical-drug-types entity, with the same
 * medical_drug_types key and sequence type as the non-fanout message, so only routing differs.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.MedicalDrugType;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.MedicalDrugType;

[EntityName("fanout-sync-medical-drug-types")]
public interface ISyncMedicalDrugTypesFanoutEvent : IBaseMessage
{
    [JsonProperty("medical_drug_types")]
    [JsonPropertyName("medical_drug_types")]
    IEnumerable<SyncMedicalDrugTypeDto> MedicalDrugTypes { get; set; }
}
