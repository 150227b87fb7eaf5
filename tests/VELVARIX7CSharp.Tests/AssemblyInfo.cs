using Xunit;

// The forms share one FormMain and are not thread-safe: run the tests one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
