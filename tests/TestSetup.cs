using Xunit;

// The forms share MainForm.pMainWin and the files beside the exe, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
