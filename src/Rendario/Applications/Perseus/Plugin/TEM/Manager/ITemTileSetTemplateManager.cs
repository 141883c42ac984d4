namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The tile set template manager of the TEM plug-in.
    /// </summary>
    public interface ITemTileSetTemplateManager
    {
    }
}
