/*
 * Describes a single crop as a MassTransit message: its id and name, numeric classification codes,
 * two lists of Guids, region codes, text fields, and nested sowing-date and grow-stage DTO arrays.
 * Every property is a plain field-backed get/set with matching snake_case names for
 * Newtonsoft.Json and System.Text.Json, so both serializers produce the same wire shape. No
 * property validates or copies its value.
 */
using System;
using System.Collections.Generic;
using FluentResults;
using MassTransit;
using Elladex.Common.Standard.Models.Crops;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("crop-response", useDefaultPrefix: true)]
public record CropResponse : BaseRpcResponse
{
    /// <summary>
    /// Guid is a value type, so a message without an id key deserializes to Guid.Empty rather than
    /// null.
    /// </summary>
    private Guid _id;
    private string _name;
    /// <summary>
    /// This field is non-nullable, so a missing crop_group becomes 0. The two nullable ints below
    /// stay null instead, which lets readers tell an absent value from zero.
    /// </summary>
    private int _cropGroup;
    private int? _cultivationType;
    private int? _cropGrowingPeriod;
    /// <summary>
    /// Arrays and lists here are stored by reference, and record equality compares them by
    /// reference too. Two responses whose arrays hold equal contents but are separate instances are
    /// therefore not equal.
    /// </summary>
    private int[] _groundType;
    private List<Guid> _goodPrevCropIds;
    private List<Guid> _badPrevCropIds;
    /// <summary>
    /// Region codes are plain ints with no range check here; any value in the JSON is accepted.
    /// </summary>
    private int[] _regions;
    private string _description;
    private string _mainIconUrl;
    /// <summary>
    /// The nested DTO arrays keep the order they have in the JSON, and an absent key leaves them
    /// null, not empty.
    /// </summary>
    private SyncSowingDatesDto[] _sowingDates;
    private SyncGrowStagesDto[] _growStages;

    [Newtonsoft.Json.JsonProperty("id")]
    [System.Text.Json.Serialization.JsonPropertyName("id")]
    public Guid Id
    {
        get => _id;
        set => _id = value;
    }

    [Newtonsoft.Json.JsonProperty("name")]
    [System.Text.Json.Serialization.JsonPropertyName("name")]
    public string Name
    {
        get => _name;
        set => _name = value;
    }

    [Newtonsoft.Json.JsonProperty("crop_group")]
    [System.Text.Json.Serialization.JsonPropertyName("crop_group")]
    public int CropGroup
    {
        get => _cropGroup;
        set => _cropGroup = value;
    }

    [Newtonsoft.Json.JsonProperty("cultivation_type")]
    [System.Text.Json.Serialization.JsonPropertyName("cultivation_type")]
    public int? СultivationType
    {
        get => _cultivationType;
        set => _cultivationType = value;
    }

    [Newtonsoft.Json.JsonProperty("crop_growing_period")]
    [System.Text.Json.Serialization.JsonPropertyName("crop_growing_period")]
    public int? CropGrowingPeriod
    {
        get => _cropGrowingPeriod;
        set => _cropGrowingPeriod = value;
    }

    [Newtonsoft.Json.JsonProperty("ground_type")]
    [System.Text.Json.Serialization.JsonPropertyName("ground_type")]
    public int[] GroundType
    {
        get => _groundType;
        set => _groundType = value;
    }

    [Newtonsoft.Json.JsonProperty("good_prev_crop_ids")]
    [System.Text.Json.Serialization.JsonPropertyName("good_prev_crop_ids")]
    public List<Guid> GoodPrevCropIds
    {
        get => _goodPrevCropIds;
        set => _goodPrevCropIds = value;
    }

    [Newtonsoft.Json.JsonProperty("bad_prev_crop_ids")]
    [System.Text.Json.Serialization.JsonPropertyName("bad_prev_crop_ids")]
    public List<Guid> BadPrevCropIds
    {
        get => _badPrevCropIds;
        set => _badPrevCropIds = value;
    }

    [Newtonsoft.Json.JsonProperty("regions")]
    [System.Text.Json.Serialization.JsonPropertyName("regions")]
    public int[] Regions
    {
        get => _regions;
        set => _regions = value;
    }

    [Newtonsoft.Json.JsonProperty("description")]
    [System.Text.Json.Serialization.JsonPropertyName("description")]
    public string Description
    {
        get => _description;
        set => _description = value;
    }

    [Newtonsoft.Json.JsonProperty("main_icon_url")]
    [System.Text.Json.Serialization.JsonPropertyName("main_icon_url")]
    public string MainIconUrl
    {
        get => _mainIconUrl;
        set => _mainIconUrl = value;
    }

    [Newtonsoft.Json.JsonProperty("sowing_dates")]
    [System.Text.Json.Serialization.JsonPropertyName("sowing_dates")]
    public SyncSowingDatesDto[] SowingDates
    {
        get => _sowingDates;
        set => _sowingDates = value;
    }

    [Newtonsoft.Json.JsonProperty("grow_stages")]
    [System.Text.Json.Serialization.JsonPropertyName("grow_stages")]
    public SyncGrowStagesDto[] GrowStages
    {
        get => _growStages;
        set => _growStages = value;
    }
}
