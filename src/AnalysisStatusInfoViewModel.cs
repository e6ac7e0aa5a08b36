/*
 * View model that creates its own view, fills StatusCollection from the registered
 * IAnalysisInfoCollections and binds itself to the view.
 */
using Zensaro.AnalysisApplication.Infrastructure;
using Unity;
using System.Collections.ObjectModel;

namespace Zensaro.AnalysisApplication.AnalysisStatusInfo
{
    public class AnalysisStatusInfoViewModel : ViewModelBase
    {
        public AnalysisStatusInfoViewModel(IUnityContainer container)
        {
            this.View = new AnalysisStatusInfoView();

            StatusCollection = container.Resolve<IAnalysisInfoCollections>().GetAllStatusInfo();
            // This is set after StatusCollection is filled, so bindings see the collection when
            // they first read it.
            this.View.DataContext = this;
        }

        public ObservableCollection<string> StatusCollection
        {
            get;
            set;
        }

        public AnalysisStatusInfoView View
        {
            get;
            set;
        }
    }
}
