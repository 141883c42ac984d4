// Stand-in for the host application's plug-in API (outside code, see README).
using System;
using System.Windows.Controls;

namespace Maps.Plugins.Interfaces.Services.ViewLookupService
{
    /// <summary>
    /// Finds the view of a view model.
    /// </summary>
    public interface IViewLookupService
    {
        /// <summary>
        /// Registers the factory of the view of <typeparamref name="TViewModel"/>.
        /// </summary>
        void RegisterView<TViewModel>(Func<Control> viewFactory);
    }
}
