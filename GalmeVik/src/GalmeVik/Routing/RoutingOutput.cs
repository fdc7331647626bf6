namespace GalmeVik.Routing
{
    /// <summary>
    /// Indexes into RouteRule.OutputOption, the rule's output switches as the settings file keeps
    /// them (OutputOption_0, OutputOption_1; a new rule has {true, false}): the second switch sends
    /// an e-mail to the rule's address.
    /// </summary>
    internal static class RoutingOutput
    {
        internal const int Email = 1;
    }
}
