/*
 * Batch of medical drug types on the sync-medical-drug-types entity; the medical_drug_types key is
 * set for both serializers, so sender and receiver agree whichever one they use.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.MedicalDrugType;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.MedicalDrugType;

[EntityName("sync-medical-drug-types")]
public interface ISyncMedicalDrugTypesEvent : IBaseMessage
{
    [JsonProperty("medical_drug_types")]
    [JsonPropertyName("medical_drug_types")]
    IEnumerable<SyncMedicalDrugTypeDto> MedicalDrugTypes { get; set; }
}
