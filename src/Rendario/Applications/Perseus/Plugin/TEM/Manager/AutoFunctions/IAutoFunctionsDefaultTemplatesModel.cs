namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions
{
    /// <summary>
    /// The default templates of the auto functions.
    /// </summary>
    public interface IAutoFunctionsDefaultTemplatesModel
    {
    }
}
