namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The acquisition parameters of a TEM tile layer.
    /// </summary>
    public class AcquisitionParametersTem : CameraAcquisitionParameters
    {
    }
}
