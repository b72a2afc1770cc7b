/*
 * Runs the subclass handler for an RPC request, and on any exception logs it and replies with a
 * failed ErrorResponse instead.
 */
using System;
using System.Threading.Tasks;
using MassTransit;
using Microsoft.Extensions.Logging;

namespace Elladex.Common.Masstransit;

public abstract class BaseRpcConsumer<TEvent> : IConsumer<TEvent> where TEvent : class
{
	private readonly ILogger<BaseRpcConsumer<TEvent>> _logger;
	protected abstract Task ProcessAsync(ConsumeContext<TEvent> context);

	protected BaseRpcConsumer(ILogger<BaseRpcConsumer<TEvent>> logger)
	{
		_logger = logger;
	}

	public async Task Consume(ConsumeContext<TEvent> context)
	{
		try
		{
			await ProcessAsync(context);
		}
		catch (Exception e)
		{
			_logger.LogError(e, "При обработке Rpc вызова {EventType} произошла ошибка", typeof(TEvent).Name);
			
			var error = new ErrorResponse
			{
				Status = RPCResponseStatus.Fail,
				ErrorText = e.Message,
			};
			// The exception is not rethrown, so the requester gets this reply rather than a fault.
			await context.RespondAsync(error);
		}
	}
}
