/*
 * Bases for spreading dairy costs, each with a Russian display label; numbering starts at 1, so a
 * default zero names no member.
 */
using System.ComponentModel;

namespace Elladex.Common.Dairy;

public enum DairyCostDriver
{
    [Description("На литр молока")]
    PerLitreOfMilk = 1,
    [Description("На откорм молодняка")]
    PerYoungCow = 2,
    [Description("На 1 рубль прямых затрат")]
    ForDirectCosts = 3,
    [Description("На общее поголовье")]
    ForAllAnimals = 4
}
