/*
 * Declares an abstract base class with no members, so deriving classes supply all behavior.
 */
namespace Zensaro.AnalysisApplication.Infrastructure
{
    public abstract class ViewModelBase
    {
    }
}
