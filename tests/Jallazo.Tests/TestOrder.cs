using Xunit;

// The tests share one working folder and the client's singletons, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
