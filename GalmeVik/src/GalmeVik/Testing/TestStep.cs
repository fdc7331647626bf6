/*
 * Represents one step of a test case, built from a JSON object by FromJSON, which reads the step
 * type, a few control flags and any remaining keys as string parameters. The step type picks a
 * handler from the owning test case's processor, and ContinueTest hands the step to that handler,
 * turning any exception into a Failed status. Timing is kept by calling StartTiming and then
 * StopTiming before reading ElapsedMilliseconds. A step needs its TestCase set, which within this
 * class only FromJSON does, before Processor, Container or StepHandler can be used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Logging;
using Newtonsoft.Json.Linq;

namespace GalmeVik.Testing
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2AFCA1C8-DD24-49AE-9650-56478DA699BF")]
    public class TestStep : TestStepInterface
    {
        // properties -------------------

        public string StepType
        {
            get
            {
                // The field starts as the sentinel "UNDEFINED", so reading the type before it has
                // been set throws instead of returning a name no handler would match.
                if (_stepType == "UNDEFINED")
                {
                    throw new NotImplementedException("You need to set the step type in your TestStep implementation");
                }
                return _stepType;
            }
            protected set
            {
                _stepType = value;
            }
        }

        public TestStatuses Status { get; set; }

        /// <summary>
        /// Looked up anew on each access, so it follows the current StepType and processor.
        /// </summary>
        public ITestStepHandler StepHandler => Processor.GetHandler(StepType);

        public ITestContainer Container => Processor.Container;

        public TestCase TestCase { get; private set; }

        /// <summary>
        /// True then the test step will fail if any warning message of severity severe was found when running the step
        /// </summary>
        public bool FailOnWarnSevere { get; set; }
        /// <summary>
        /// True then the test step will fail if any warning message of severity normal was found when running the step
        /// </summary>
        public bool FailOnWarnNormal { get; set; }

        internal bool Finished { get; set; }

        internal EventLogManager.EventStatistics EventStatisticsBefore { get; set; }

        internal EventLogManager.EventStatistics EventStatisticsAfter { get; set; }
        // Properties ===================

        // function ---------------------

        public TestStep()
        {
        }

        public Dictionary<string, string> Params { get; set; }

        public string Param(string key, string default_value = null)
        {
            // Missing keys give default_value, e.g. Param("timeout", "30") returns "30" when the
            // JSON had no timeout key.
            return Params.Keys.Contains(key) ? Params[key] : default_value;
        }

        public TestProcessor Processor => TestCase.Processor;

        public TestStatuses ContinueTest()
        {
            try
            {
                // The handler's status is stored, so Status afterwards matches what this method
                // returns.
                Status = StepHandler.ContinueTest(this);
            }
            catch (Exception ex)
            {
                // This will save creating an error messaging system,
                // but this only handles System/Language errors. Test Errors get directed somewhere else.
                MireTo.DebugError(ex);
                Status = TestStatuses.Failed;
            }
            return Status;
        }

        public void StartTiming()
        {
            _startTime = DateTime.Now;
        }

        public void StopTiming()
        {
            _stopTime = DateTime.Now;
        }

        public int ElapsedMilliseconds()
        {
            // The wall-clock difference is truncated to int, e.g. a stop 1.25 seconds after the
            // start gives 1250.
            return (int)(_stopTime - _startTime).TotalMilliseconds;
        }

        public bool HaltOnFailure { get; set; } = true;
        public bool FailOnError { get; set; } = true;

        private string _stepType = "UNDEFINED";

        private DateTime _startTime;
        private DateTime _stopTime;

        public static TestStep FromJSON(TestCase test_case, JToken step_json)
        {
            // A missing "type" key yields null here and is rejected, because every step needs a
            // type to find its handler.
            string step_type = (string)step_json["type"];
            if (step_type == null)
                throw new KeyNotFoundException("The test step 'type' was not found");

            TestStep result = new TestStep{StepType = step_type, TestCase = test_case};
            // The processor is told this type is used as soon as the step is made, before its
            // parameters are read.
            test_case.Processor.RegisterHandlerUse(step_type);

            // The capacity leaves out the "type" property, which is not copied into the
            // parameters.
            var other_params_count = step_json.Children().Count() - 1;
            var other_params = new Dictionary<string, string>(other_params_count, StringComparer.CurrentCulture);
            foreach (var jtoken in step_json.Children())
            {
                // Each child is cast to JProperty, so step_json must be a JSON object.
                var jp = (JProperty) jtoken;

                // Flag names match in any case, e.g. "Halt" or "HALT"; a flag is true only when
                // its value reads "true" ignoring case, so "yes" or "1" give false.
                switch (jp.Name.ToLowerInvariant())
                {
                    case "halt":
                        result.HaltOnFailure = string.Equals((string)jp.Value, "true", StringComparison.InvariantCultureIgnoreCase);
                        break;
                    // "continue" is the inverse of "halt"; if both appear, the one later in the
                    // object decides.
                    case "continue":
                        result.HaltOnFailure = !string.Equals((string)jp.Value, "true", StringComparison.InvariantCultureIgnoreCase);
                        break;
                    case "failonerror":
                        result.FailOnError = string.Equals((string)jp.Value, "true", StringComparison.InvariantCultureIgnoreCase);
                        break;
                    case "failonwarnsevere":
                        result.FailOnWarnSevere = string.Equals((string)jp.Value, "true", StringComparison.InvariantCultureIgnoreCase);
                        break;
                    case "failonwarnnormal":
                        result.FailOnWarnNormal = string.Equals((string)jp.Value, "true", StringComparison.InvariantCultureIgnoreCase);
                        break;
                    case "type": // fall through
                        break;
                    default:
                        // Unrecognised keys keep their original spelling and are compared
                        // case-sensitively in Params.
                        other_params.Add(jp.Name, (string)jp.Value);
                        break;
                }
            }

            result.Params = other_params;

            return result;
        }
    }
}
