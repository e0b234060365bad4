using Xunit;

// The program keeps its state in static GlobalVars: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
