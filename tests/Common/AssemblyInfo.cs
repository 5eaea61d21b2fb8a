using Xunit;

// Mono's runtime has crashed (SIGSEGV) when xunit ran test classes in parallel; run them one by one.
[assembly: CollectionBehavior( DisableTestParallelization = true )]
