/*
 * Contract for getting the observable collection of status text lines that modules add to.
 */
using System.Collections.ObjectModel;

namespace Zensaro.AnalysisApplication.Infrastructure
{
    public interface IAnalysisInfoCollections
    {
        ObservableCollection<string> GetAllStatusInfo();
    }
}
