/*
 * Purpose of an animal group, with Russian labels; None is zero and so the default, while the
 * other members are numbered 1 to 4.
 */
using System.ComponentModel;

namespace Elladex.Common.Dairy.FactStash.Models;

public enum AnimalGroupType
{

    [Description("Не указан")]
    None = 0,

    [Description("Основная (молоко)")]
    MainMilk = 1,

    [Description("Временное содержание")]
    Temporary = 2,

    [Description("Основная (мясо)")]
    MainMeat = 3,

    [Description("Воспроизводство")]
    Reproduction = 4
}
