// Principal's statics and the communication settings are shared by every test.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
