/*
 * Cache of deduplication keys. Single keys or batches are claimed with a time-to-live and can be
 * removed again.
 */
namespace Planner.Domain.MessageQueue.Caching;

public interface IMessageDeduplicationCache
{
    Task<bool> TrySetAsync(string key, TimeSpan ttl);
    Task RemoveAsync(string key);
    Task<IReadOnlyList<string>> ClaimKeysAsync(IReadOnlyList<string> keys, TimeSpan ttl);
    Task RemoveKeysAsync(IReadOnlyList<string> keys);
}
