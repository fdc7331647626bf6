/*
 * Selects double-feed detection; Both is 3, numerically the OR of Ultrasonic (1) and ByLength (2).
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("9822C21E-A150-49E7-A8E8-7B9B0E680997")]
    public enum DoubleFeedDetectionTypes
    {
        DoubleFeedDetectionType_None,
        DoubleFeedDetectionType_Ultrasonic,
        DoubleFeedDetectionType_ByLength,
        DoubleFeedDetectionType_Both
    }
}
