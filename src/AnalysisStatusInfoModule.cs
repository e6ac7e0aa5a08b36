/*
 * Prism module that, at startup, puts the status info view into the shell's main region and
 * activates it. The constructor resolves the region manager, event aggregator and logger from the
 * Unity container. Initialize calls ActivateView and then logs a debug entry. ActivateView looks
 * up a view registered under the name "AnalysisStatusInfoModule" and reuses it. Otherwise it
 * builds a view model, adds that model's view under the same name, and then activates whichever
 * view it has.
 */
using Zensaro.AnalysisApplication.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using System.Diagnostics;

namespace Zensaro.AnalysisApplication.AnalysisStatusInfo
{
    
    /// <summary>
    /// OnDemand = false makes Prism load and initialize this module with the application instead of
    /// waiting for an explicit load request.
    /// </summary>
    [Module(ModuleName = "AnalysisStatusInfoModule", OnDemand = false)]
    public class AnalysisStatusInfoModule : IModule
    {
        #region Constructors
        /// <summary>
        /// The services are resolved here, so they must already be registered in the container when
        /// Prism constructs the module.
        /// </summary>
        public AnalysisStatusInfoModule(IUnityContainer container)
        {
            // The container is kept so ActivateView can hand it to the view model, which resolves
            // its own data source.
            this.container = container;

            this.regionManager = container.Resolve<IRegionManager>();
            this.eventAggregator = container.Resolve<IEventAggregator>();
            logger = container.Resolve<ILoggerFacade>();
        }

        /// <summary>
        /// The finalizer only traces that it is called.
        /// </summary>
        ~AnalysisStatusInfoModule()
        {
            Trace.WriteLine("===> AnalysisStatusInfoModule finalizer called");
        }
        #endregion

        #region Overrides from IModule
        /// <summary>
        /// Initialize the status info module. It registers a view with the
        /// region manager.
        /// </summary>
        public void Initialize()
        {
            ActivateView();
            logger.Log("Enter the module ofAnalysisStatusInfoViewModel",
                                                   Category.Debug,
                                                   Priority.Low);
        }
        #endregion

        #region method
        private void ActivateView()
        {       
        
            //Activate the status info view in the main region of Shell.
            var region = regionManager.Regions["MainRegion"];

            //If view already exist, activate it.
            var view = region.GetView("AnalysisStatusInfoModule");
            // GetView finds only a view added with this same name, so the name in Add must match
            // to avoid adding a duplicate view on later calls.
            if (view == null)
            {
                var analysisStatus = new AnalysisStatusInfoViewModel(container);
                view = analysisStatus.View;
                region.Add(view, "AnalysisStatusInfoModule");
            }

            // This runs in both branches, so a reused view becomes the active one again as well.
            region.Activate(view);
        }
        #endregion

        #region private fields
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        private readonly IEventAggregator eventAggregator;       
        private readonly ILoggerFacade logger;
        #endregion
    }
}
