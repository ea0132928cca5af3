// The program keeps its state in the static Module1 and its forms share one UI, and the updater's
// tests and the download test put files of the same names into the temp folder: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
