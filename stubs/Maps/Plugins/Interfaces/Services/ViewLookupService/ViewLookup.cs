// Stand-in for the host application's view lookup (outside code, see README).
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Maps.Plugins.Interfaces.Services.ViewLookupService
{
    /// <summary>
    /// Keeps the view factories by view model type.
    /// </summary>
    public class ViewLookup : IViewLookupService
    {
        /// <summary>
        /// Gets the view factories by view model type.
        /// </summary>
        public Dictionary<Type, Func<Control>> Views { get; } = new Dictionary<Type, Func<Control>>();

        /// <inheritdoc />
        public void RegisterView<TViewModel>(Func<Control> viewFactory)
        {
            Views[typeof(TViewModel)] = viewFactory;
        }
    }
}
