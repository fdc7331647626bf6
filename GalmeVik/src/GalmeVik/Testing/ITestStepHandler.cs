namespace GalmeVik.Testing
{
    /// <summary>
    /// Runs one kind of test step (StepId is the script's step "type"); called again while it
    /// reports InProgress.
    /// </summary>
    public interface ITestStepHandler
    {
        string StepId { get; }

        TestStatuses ContinueTest(TestStep test_step);
    }
}
