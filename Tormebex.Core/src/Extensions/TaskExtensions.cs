/*
 * Races the task against a timer that builds a fallback value after the timeout. The first to
 * finish supplies the result, and the slower one keeps running.
 */
namespace Tormebex.Core.Extensions;

public static class TaskExtensions
{
    private static async Task<TResult> DelayedResultTask<TResult>(TimeSpan delay, Func<TResult> resultMaker)
    {
        await Task.Delay(delay);
        return resultMaker.Invoke();
    }

    public static async Task<TResult> WithTimeout<TResult>(
        this Task<TResult> task,
        TimeSpan timeout,
        Func<TResult> fallbackMaker)
    {
        return await await Task.WhenAny(task, DelayedResultTask(timeout, fallbackMaker));
    }
}
