/*
 * Single medical drug type on the sync-medical-drug-type entity, stored under medical_drug_type by
 * both Newtonsoft.Json and System.Text.Json.
 */
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.MedicalDrugType;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.MedicalDrugType;

[EntityName("sync-medical-drug-type")]
public interface ISyncMedicalDrugTypeEvent : IBaseMessage
{
    [JsonProperty("medical_drug_type")]
    [JsonPropertyName("medical_drug_type")]
    SyncMedicalDrugTypeDto MedicalDrugType { get; set; }
}
