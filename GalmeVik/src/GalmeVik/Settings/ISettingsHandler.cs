namespace GalmeVik.Settings
{
    /// <summary>
    /// Marks a settings page handler for one kind of settings source (scan profile, job, route,
    /// rule). Each handler has its own Load/Save/PropertyChanged forms and is called directly.
    /// </summary>
    internal interface ISettingsHandler<T>
    {
    }
}
