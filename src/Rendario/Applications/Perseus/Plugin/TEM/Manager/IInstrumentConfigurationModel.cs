namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The configuration of the instrument that a tile set is acquired on.
    /// </summary>
    public interface IInstrumentConfigurationModel
    {
    }
}
