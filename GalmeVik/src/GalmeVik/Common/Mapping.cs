namespace GalmeVik.Common
{
    /// <summary>
    /// A pair taken from one value to another, e.g. a file's current path to its new path.
    /// </summary>
    internal class Mapping<TSource, TTarget>
    {
        public Mapping(TSource source, TTarget target)
        {
            Source = source;
            Target = target;
        }

        public TSource Source { get; }

        public TTarget Target { get; }
    }
}
