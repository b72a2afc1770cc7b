/*
 * Kinds of document, numbered 0 to 7, with Unknown as the zero default.
 */
namespace Elladex.Common.Dairy.FactStash.Models.Documents;

public enum DocumentType
{
    Unknown = 0,
    Incoming = 1,
    Sale = 2,
    TransferRequest = 3,
    Internal = 4,
    VetActivity = 5,
    Feeding = 6,
    IndirectProduct = 7
}
