using Xunit;

// Test classes run one after another: several set the thread's culture, and Mono's thread pool
// is spared the load of many at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
