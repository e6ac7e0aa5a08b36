/*
 * Code-behind for the status info view; the constructor builds the controls defined in XAML.
 */
using System.Windows.Controls;

namespace Zensaro.AnalysisApplication.AnalysisStatusInfo
{
    public partial class AnalysisStatusInfoView : UserControl
    {
        public AnalysisStatusInfoView()
        {
            InitializeComponent();
        }
    }
}
