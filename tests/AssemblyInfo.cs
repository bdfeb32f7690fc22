using Xunit;

// The tests share one OpenAL device, one display and the process-wide PersistentRepository: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
