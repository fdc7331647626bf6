namespace GalmeVik.Testing
{
    /// <summary>
    /// The state of a test run or one of its steps; NotStarted is the default of a new step.
    /// </summary>
    public enum TestStatuses
    {
        NotStarted = 0,
        InProgress,
        Completed,
        Failed
    }
}
