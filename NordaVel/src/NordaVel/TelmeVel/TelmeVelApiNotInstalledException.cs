/*
 * Marks failure to create the TelmeVel COM object; Server's constructor wraps the underlying error
 * in it.
 */
using System;

namespace NordaVel.TelmeVel
{

    public class TelmeVelApiNotInstalledException : Exception
    {
        public TelmeVelApiNotInstalledException(Exception inner_exception)
            : base("TelmeVel API not installed", inner_exception)
        {

        }
    }
}
