using MassTransit;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Elladex.Common.Masstransit;


/// <summary>
/// Приёмник сообщений (консьюмер)
/// </summary>
/// <typeparam name="TEvent">Тип получаемого сообщения</typeparam>
public abstract class BaseConsumer<TEvent> : IConsumer<TEvent> where TEvent : class
{
    /// <summary>
    /// Логгер
    /// </summary>
    private readonly ILogger<BaseConsumer<TEvent>> _logger;

    /// <inheritdoc cref="BaseConsumer{TEvent}"/>
    /// <param name="logger">Логгер</param>
    protected BaseConsumer(ILogger<BaseConsumer<TEvent>> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Обработка события
    /// </summary>
    /// <param name="context">Конкретный экземпляр приходящего события</param>
    /// <returns></returns>
    protected abstract Task ProcessAsync(ConsumeContext<TEvent> context);

    /// <inheritdoc/>
    public async Task Consume(ConsumeContext<TEvent> context)
    {
        // Every exception from ProcessAsync is logged and rethrown, so retry, fault publishing and
        // the error queue still see the failure.
        try
        {
            await ProcessAsync(context);
        }
        catch (Exception exception)
        {
            // The event type name goes into the log as a structured property, so failures can be
            // filtered per message type.
            _logger.LogError(exception, "При обработке события {EventType} произошла ошибка", typeof(TEvent).Name);
            throw;
        }
    }
}
