/*
 * Marks the test step Failed if the shared error count is above zero, otherwise Completed, and
 * returns that status.
 */
using GalmeVik.Common;

namespace GalmeVik.Testing
{
	internal class CheckNoErrors_TestStep : ITestStepHandler
	{
		public string StepId => "CheckNoErrors";

		public TestStatuses ContinueTest(TestStep test_step)
		{
			if (MireTo.Statistics.ErrorCount > 0) test_step.Status = TestStatuses.Failed;
			else test_step.Status = TestStatuses.Completed;

			return test_step.Status;
		}
	}
}
