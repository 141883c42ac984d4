namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The acquisition of the microscope in TEM and EFTEM mode.
    /// </summary>
    public interface IAcquisitionTemEftem
    {
    }
}
