// Stand-in for the application's shell, which is not here: it does the shell's part to start the module.
using System;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Zensaro.AnalysisApplication.AnalysisStatusInfo;
using Zensaro.AnalysisApplication.Infrastructure;

namespace Zensaro.AnalysisApplication.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var container = new UnityContainer();
            var regionManager = new RegionManager();
            var mainRegion = new Region();
            regionManager.Regions.Add("MainRegion", mainRegion);

            // Status lines as the application's other modules would add them.
            var analysisInfo = new AnalysisInfoCollections();
            analysisInfo.GetAllStatusInfo().Add("Analysis started");
            analysisInfo.GetAllStatusInfo().Add("Waiting for input data");

            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<ILoggerFacade>(new TextWriterLogger(Console.Out));
            container.RegisterInstance<IAnalysisInfoCollections>(analysisInfo);

            // The module is not OnDemand, so the shell initializes it at startup.
            container.Resolve<AnalysisStatusInfoModule>().Initialize();

            new Application().Run(new Window { Content = mainRegion.ActiveView });
        }
    }
}
