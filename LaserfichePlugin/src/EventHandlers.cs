/*
 * Declares two event delegate types, each taking a sender and plain EventArgs.
 */
using System;

namespace LaserfichePlugin
{
    public delegate void RemoveRequestedEventHandler(object sender, EventArgs e);

    public delegate void ValueChangedEventHandler(object sender, EventArgs e);
}
