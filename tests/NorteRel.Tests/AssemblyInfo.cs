// The jobs share the stand-ins and the virtual display, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
