using Xunit;

// The app keeps its state in statics (DependencyService, Application.Current, GlobalVar): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
