/*
 * Hands actions to the UI dispatcher; RunAsync returns void, so callers cannot await it.
 */
namespace Tormebex.Core.Services;

public interface IUiDispatcher
{
    void Run(Action action);

    void RunAsync(Action action);
}
