/*
 * States of a transfer request; Created is 1 and the rest count on to 6.
 */
namespace Elladex.Common.Dairy.FactStash.Models.Documents;

public enum TransferRequestStatus
{
    Created = 1,
    SuccessfullyMapped,
    FailedMapped,
    Processing,
    SuccessfullyProcessed,
    FailedProcessed
}
