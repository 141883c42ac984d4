namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The model of a STEM tile set.
    /// </summary>
    public interface ITileSetModelStem
    {
    }
}
