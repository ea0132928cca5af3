// The program keeps its state in the static Module1 and its forms share one UI: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
