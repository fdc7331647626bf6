using System;
using System.ComponentModel;

using Drarivan.SmartZoneOCRSdk;

namespace Drarivan.SmartZoneOCRSdk
{
	/// <summary>
	/// This class is for advanced users only.
	/// Encapsulates licensing and evaluation
	/// </summary>
	public class Licensing
	{
        /// <summary>
        /// The engine instance handle passed to every native call. It is supplied by the caller and
        /// only stored here.
        /// </summary>
        private IntPtr SmartZoneId = IntPtr.Zero;
        private int ErrorNumInvalidLicense = 8011;

        public Licensing(IntPtr instanceId)
        {
            SmartZoneId = instanceId;
        }

        /// <summary>
        /// Get or Set the behavior when the object is initializing and the application has not validated an evaluation period and, if the product has been evaluated prior to the utilization of the object, what behavior should occur after that evaluation period has expired.
        /// </summary>
        public EvaluationMode EvaluationMode
        {
            get
            {
                // Any engine value other than 0 or 1 is reported as TrialDialog.
                EvaluationMode mode = EvaluationMode.TrialDialog;

                int modeVal = 0;

                int ret = WorkerImports.WorkerGetEvalMode(SmartZoneId, out modeVal);
				if(ret != 0)
				{
					ErrorHandler.HandleError(ret);
				}
                switch (modeVal)
                {
                    case 0:
                        mode = EvaluationMode.TrialDialog;
                        break;

                    case 1:
                        mode = EvaluationMode.Timeout;
                        break;

                    default:
                        break;
                }

                return mode;
            }
            set
            {
                WorkerImports.WorkerSetEvalMode(SmartZoneId, value);
            }
        }

        /// <summary>
        /// Set the OEM License Key
        /// </summary>
        /// <param name="OEMLicenseKey">The license key provided by the vendor supplying this component to you.</param>
        public void SetOEMLicenseKey(string OEMLicenseKey)
        {
            int ec = WorkerImports.WorkerSetOEMLicenseKey(SmartZoneId, OEMLicenseKey);
            if (ec != 0)
            {
                ErrorHandler.HandleError(ec);
            }
        }

        /// <summary>
        /// Set the Solution Name
        /// </summary>
        /// <param name="solutionName">The Solution Name provided by the OEM Sales team when the retail key is generated.</param>
        public void SetSolutionName(string solutionName)
        {
            int ec = WorkerImports.WorkerSetSolutionName(SmartZoneId, solutionName);
            if (ec != 0)
            {
                ErrorHandler.HandleError(ec);
            }
        }

        /// <summary>
        /// Set the SolutionKey codes.  These codes were generated specifically for your application by OEM Sales.
        /// </summary>
        /// <param name="pw1">The first part of the SolutionKey.</param>
        /// <param name="pw2">The second part of the SolutionKey.</param>
        /// <param name="pw3">The third part of the SolutionKey.</param>
        /// <param name="pw4">The fourth part of the SolutionKey.</param>
        public void SetSolutionKey(long pw1, long pw2, long pw3, long pw4)
        {
            // Check for negative numbers - these two things must be done because this is a definition that expects two types; a long and a uint.
            if (pw1 < 0)
            {
                if (pw1 < Int32.MinValue)
                {
                    throw new ArgumentOutOfRangeException("key1", "Please use a supplied solution key.");
                }
            }
            else if (pw1 > UInt32.MaxValue)
            {
                throw new ArgumentOutOfRangeException("key1", "Please use a supplied solution key.");
            }

            if (pw2 < 0)
            {
                if (pw2 < Int32.MinValue)
                {
                    throw new ArgumentOutOfRangeException("key2", "Please use a supplied solution key.");
                }
            }
            else if (pw2 > UInt32.MaxValue)
            {
                throw new ArgumentOutOfRangeException("key2", "Please use a supplied solution key.");
            }

            if (pw3 < 0)
            {
                if (pw3 < Int32.MinValue)
                {
                    throw new ArgumentOutOfRangeException("key3", "Please use a supplied solution key.");
                }
            }
            else if (pw3 > UInt32.MaxValue)
            {
                throw new ArgumentOutOfRangeException("key3", "Please use a supplied solution key.");
            }

            if (pw4 < 0)
            {
                if (pw4 < Int32.MinValue)
                {
                    throw new ArgumentOutOfRangeException("key4", "Please use a supplied solution key.");
                }
            }
            else if (pw4 > UInt32.MaxValue)
            {
                throw new ArgumentOutOfRangeException("key4", "Please use a supplied solution key.");
            }

            // The cast keeps the low 32 bits, so a negative part becomes its two's-complement
            // unsigned value. For example, -1 is sent as 4294967295, the same as passing
            // 4294967295 directly.
            int ec = WorkerImports.WorkerSetSolutionKey(SmartZoneId, (uint)pw1, (uint)pw2, (uint)pw3, (uint)pw4);
            if (ec != 0)
            {
                ErrorHandler.HandleError(ec);
            }
        }
	}
}
