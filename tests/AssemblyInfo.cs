// The programs keep their settings, connection and logs in statics: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
