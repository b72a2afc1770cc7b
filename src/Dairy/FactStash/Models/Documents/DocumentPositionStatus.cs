/*
 * Outcome for one document position; Accept is zero, so an unset value reads as Accept.
 */
namespace Elladex.Common.Dairy.FactStash.Models.Documents;

public enum DocumentPositionStatus
{
    Accept = 0,
    Other = 1
}
