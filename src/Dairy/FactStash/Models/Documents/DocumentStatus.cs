/*
 * Processing states of a document, with Russian labels; only Created is numbered, so Mapped is 2
 * and Rejected is 7, and inserting a member renumbers those after it.
 */
using System.ComponentModel;

namespace Elladex.Common.Dairy.FactStash.Models.Documents;

public enum DocumentStatus
{
    [Description("Создан")]
    Created = 1,

    [Description("Обработан")]
    Mapped,

    [Description("Обишка обработки")]
    FailedMapped,

    [Description("Проводится")]
    Processing,

    [Description("Проведен")]
    Accepted,

    [Description("Ошибка проведения")]
    FailedProcessed,

    [Description("Отклонен")]
    Rejected
}
