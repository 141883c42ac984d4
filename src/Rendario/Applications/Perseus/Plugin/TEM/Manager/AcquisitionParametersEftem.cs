namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The acquisition parameters of an EFTEM tile layer.
    /// </summary>
    public class AcquisitionParametersEftem : CameraAcquisitionParameters
    {
    }
}
