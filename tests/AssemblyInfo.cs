// The programs keep their settings, connection and logs in statics: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: Tests.FinalizersBetweenTests]

namespace Tests
{
    /// <summary>Runs the finalizers before each test, while no test runs. Under Mono, System.Drawing frees the fonts of
    /// closed forms on the finalizer thread, and libgdiplus did so against the test's own font work: the heap was
    /// corrupted (a double free in GdipDeleteFont) and the run aborted later at random, in SQLite's close as well.</summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    sealed class FinalizersBetweenTestsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void Before(System.Reflection.MethodInfo methodUnderTest)
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
    }
}
