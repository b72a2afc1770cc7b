/*
 * Planning categories of animals, numbered 0 to 5; Cow is the default.
 */
namespace Elladex.Common.Dairy.Plan;

public enum AnimalStatus
{
    Cow = 0,
    HeifersAfterYear = 1,
    HeifersUnder1Year = 2,
    BullsUnder1Year = 3,
    UncalvedCow = 4,
    AdultBulls = 5
}
