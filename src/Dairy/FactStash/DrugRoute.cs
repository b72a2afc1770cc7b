/*
 * Route by which a drug is given, stored in one byte; zero names no member.
 */
namespace Elladex.Common.Dairy.FactStash;

public enum DrugRoute : byte
{
    Intramuscularly = 1,
    Intracisternally = 2
}
