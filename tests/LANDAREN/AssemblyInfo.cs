// The forms and the communication settings are static state shared by every test.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
