/*
 * Outcome of an RPC call; numbering starts at 1, so zero names neither outcome.
 */
namespace Elladex.Common
{
    public enum RPCResponseStatus
    {
        Success = 1,
        Fail = 2
    }
}
