/*
 * Binds a tile-set template editing view to a view model that matches the template's acquisition
 * parameter type. CanServe accepts a template only when its parameter object (EFTEM, STEM or TEM)
 * pairs with the concrete edit view held in Control and its tile layer carries this plugin's GUID.
 * Serve checks the same parameter type, builds a tile-set model, using the injected camera factory
 * for EFTEM and TEM, and assigns a new view model as the Control's DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Plugin.Properties;
using Rendario.Applications.Perseus.Plugin.TEM.ViewModels;
using Rendario.Applications.Perseus.Plugin.TEM.Views;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin
{
    /// <summary>
    /// A plugin which serves TileSetTemplateView
    /// </summary>
    public class TileSetTemplateControlPlugin
        : ITileSetTemplateControl
    {
        /// <summary>
        /// The control must be one of the three tile-grid template edit views; with any other
        /// control, CanServe returns false for every template.
        /// </summary>
        public TileSetTemplateControlPlugin(Control control, Guid pluginGuid, CameraModelFactory cameraModelFactory)
        {
            Control = control;
            PluginGuid = pluginGuid;
            this.cameraModelFactory = cameraModelFactory;
        }

        #region Public Methods and Operators

        /// <summary>
        /// Returns true if the template belongs to the associated plugin and
        /// the control is the tile grid template edit view matching the template's parameters.
        /// </summary>
        public bool CanServe(ITileSetTemplate template)
        {
            // Each parameter type must pair with its own view type. For example, STEM parameters
            // with a TileGridTemplateEditViewStem and a matching GUID give true, but the same
            // template with the TEM view gives false.
            return ((IsTemplateOf<AcquisitionParametersEftem>(template)
                    && IsTileGridTemplateEditViewOf<TileGridTemplateEditViewEftem>(Control))
                || (IsTemplateOf<AcquisitionParametersStem>(template)
                    && IsTileGridTemplateEditViewOf<TileGridTemplateEditViewStem>(Control))
                || (IsTemplateOf<AcquisitionParametersTem>(template)
                    && IsTileGridTemplateEditViewOf<TileGridTemplateEditViewTem>(Control)))
                && template.TileLayer.PluginGuid == PluginGuid;
        }

        private static bool IsTemplateOf<T>(ITileSetTemplate template)
            where T : ITemAcquisitionParameters
        {
            // A null PluginParametersObject fails the is test, so such a template is never served
            // and falls through to the final throw in Serve.
            return template.PluginParametersObject is T;
        }

        private static bool IsTileGridTemplateEditViewOf<T>(Control control)
            where T : UserControl
        {
            return control is T;
        }

        /// <summary>
        /// Serves the minimal UI for creating a TileSetTemplateView.
        /// </summary>
        /// <param name="template">The <see cref="ITileSetTemplate" /> to serve.</param>
        public void Serve(ITileSetTemplate template)
        {
            // The branches are tried in EFTEM, STEM, TEM order, and each returns after setting
            // DataContext, so only the first matching type is used. Serve itself checks neither
            // the Control type nor the GUID; CanServe does.
            if (IsTemplateOf<AcquisitionParametersEftem>(template))
            {
                var acquisitionParameters = template.PluginParametersObject as AcquisitionParametersEftem;
                if (acquisitionParameters is null)
                {
                    throw new ArgumentException(
                        string.Format(Resources.TileSetTemplateControlPlugin_Serve_TemplateDoesNotContainPluginParametersObjectOfType, nameof(AcquisitionParametersEftem)),
                        "template");
                }

                // The first camera model is built from the parameters alone, and the second from a
                // key made of the parameters' camera name and the EFTEM camera type. The remaining
                // constructor arguments are null.
                ITileSetModelEftem tileSetModel = new TileSetModelEftem(
                        acquisitionParameters,
                        null,
                        null,
                        cameraModelFactory.Create(acquisitionParameters),
                        cameraModelFactory.Create(new Manager.MicroscopeAbstraction.CameraKey(acquisitionParameters.CameraName, Manager.MicroscopeAbstraction.CameraType.EFTEM), acquisitionParameters),
                        null,
                        null,
                        null,
                        null);
                // The camera view model wraps the camera that the new model exposes, and replacing
                // DataContext rebinds the view to this template.
                Control.DataContext = new TileSetTemplateViewModelEftem(template, tileSetModel, CameraViewModelFactory.Create(tileSetModel.Camera));
                return;
            }

            if (IsTemplateOf<AcquisitionParametersStem>(template))
            {
                var acquisitionParameters = template.PluginParametersObject as AcquisitionParametersStem;
                if (acquisitionParameters is null)
                {
                    throw new ArgumentException(
                        string.Format(Resources.TileSetTemplateControlPlugin_Serve_TemplateDoesNotContainPluginParametersObjectOfType, nameof(AcquisitionParametersStem)),
                        "template");
                }

                // The STEM model takes no camera models, and the factory is not used in this
                // branch.
                ITileSetModelStem tileSetModel = new TileSetModelStem(
                        acquisitionParameters,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null);
                Control.DataContext = new TileSetTemplateViewModelStem(template, tileSetModel);
                return;
            }

            if (IsTemplateOf<AcquisitionParametersTem>(template))
            {
                var acquisitionParameters = template.PluginParametersObject as AcquisitionParametersTem;
                if (acquisitionParameters is null)
                {
                    throw new ArgumentException(
                        string.Format(Resources.TileSetTemplateControlPlugin_Serve_TemplateDoesNotContainPluginParametersObjectOfType, nameof(AcquisitionParametersTem)),
                        "template");
                }

                // Built like the energy-filtered model, but the second camera model is keyed with
                // the conventional TEM camera type.
                ITileSetModelTem tileSetModel = new TileSetModelTem(
                        acquisitionParameters,
                        null,
                        null,
                        cameraModelFactory.Create(acquisitionParameters),
                        cameraModelFactory.Create(new Manager.MicroscopeAbstraction.CameraKey(acquisitionParameters.CameraName, Manager.MicroscopeAbstraction.CameraType.TEM), acquisitionParameters),
                        null,
                        null,
                        null,
                        null);
                // This is the same binding as in the EFTEM branch, with a camera view model built
                // from the TEM model's camera.
                Control.DataContext = new TileSetTemplateViewModelTem(template, tileSetModel, CameraViewModelFactory.Create(tileSetModel.Camera));
                return;

            }

            // Reached when PluginParametersObject is null or is none of the three parameter types.
            throw new InvalidOperationException(Resources.TileSetTemplateControlPlugin_Serve_UnknownTileSetTemplateType);
        }

        public bool TemplateIsNew { get; set; }

        #endregion Public Methods and Operators

        #region Properties

        /// <summary>
        /// Gets the user control
        /// </summary>
        public Control Control { get; }

        /// <summary>
        /// Gets the Plugin Guid
        /// </summary>
        public Guid PluginGuid { get; private set; }

        /// <summary>
        /// Used only by the EFTEM and TEM branches of Serve to build their two camera models.
        /// </summary>
        private readonly CameraModelFactory cameraModelFactory;
        #endregion Properties
    }
}
