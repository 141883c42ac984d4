// Stand-in for the host application's view-model library (outside code, see README).
using System;

namespace Maps.Plugins.ViewModels.Validation.Base
{
    /// <summary>
    /// The host's base of view models whose input is checked by rules.
    /// </summary>
    public abstract class ValidatingViewModelBase : IDisposable
    {
        /// <summary>
        /// Checks the input against all rules; the view models of this plug-in add none.
        /// </summary>
        public virtual void ApplyAllRules()
        {
        }

        /// <summary>
        /// Releases what the view model holds.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
