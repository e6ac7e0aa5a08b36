using System.Collections.ObjectModel;

namespace Zensaro.AnalysisApplication.Infrastructure
{
    /// <summary>
    /// The shared status service: every call returns the same collection, so a status that any
    /// module adds shows in the status info panel.
    /// </summary>
    public class AnalysisInfoCollections : IAnalysisInfoCollections
    {
        public ObservableCollection<string> GetAllStatusInfo()
        {
            return statusInfo;
        }

        private readonly ObservableCollection<string> statusInfo = new ObservableCollection<string>();
    }
}
