// The tests drive the engine stand-in's one frame loop and the game's singletons: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
