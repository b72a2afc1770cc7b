/*
 * Turns a MassTransit request-response call into a FluentResults Result. Each call creates a
 * request client from the injected factory, sends the request, and waits for one of two reply
 * types. A success reply becomes Ok with its payload, and an ErrorResponse becomes Fail with its
 * text. Only request timeouts are caught; any other exception reaches the caller.
 */
using FluentResults;
using MassTransit;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;

namespace Elladex.Common
{
    public abstract class BaseRpcService
    {
        private readonly ILogger<BaseRpcService> _logger;
        private readonly IClientFactory _clientFactory;
        public BaseRpcService(ILogger<BaseRpcService> logger, IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
            _logger = logger;
        }

        public async Task<Result<TResponse>> SendRequestAsync<TRequest, TResponse, TErrorResponse>(TRequest message, CancellationToken ct = default, RequestTimeout timeout = default)
            where TRequest : BaseRpcMessage
            where TResponse : BaseRpcResponse
            where TErrorResponse : ErrorResponse
        {
            try
            {
                // A new request client is made on every call and is not cached on the service.
                var requestClient = _clientFactory.CreateRequestClient<TRequest>();
                Response<TResponse, TErrorResponse> response = await requestClient.GetResponse<TResponse, TErrorResponse>(message, ct, timeout);

                // Is tests which of the two accepted reply types arrived; the success type is
                // checked first.
                if (response.Is(out Response<TResponse> completeResponse))
                    return Result.Ok(completeResponse.Message);

                if (response.Is(out Response<TErrorResponse> errorResponse))
                    return Result.Fail(errorResponse.Message.ErrorText);

                // Reached only when the reply matches neither type. The message id, its URN and
                // its source address are logged, and a generic failure is returned.
                _logger.LogError("Не удалось определить тип сообщения {MessageId}, c типом {Urn} от {SourceAddress}", response.MessageId, MessageUrn.ForType(response.Message.GetType()), response.SourceAddress);
                return Result.Fail("Не удалось обработать ответ. Неизвестный тип ответа");
            }
            catch (RequestTimeoutException)
            {
                // A timeout becomes a failed Result whose text asks the user to retry, instead of
                // an exception.
                return Result.Fail("Время ожидания запроса истекло. Попробуйте запросить ещё раз.");
            }
        }
    }
}
