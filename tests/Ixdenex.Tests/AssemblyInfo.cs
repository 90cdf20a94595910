// DevManager, the settings file and the UI lock are process-wide, so the test classes run one
// after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
