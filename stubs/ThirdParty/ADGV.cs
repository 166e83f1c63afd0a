// Stand-in for ADGV's AdvancedDataGridView (the filtering grid), which no package registry serves:
// only the members this program uses (the HlektronikoArxeio and Anoiktaypoloipa designers).
// It is a plain DataGridView; the filter options the designers set are kept as they are given.
using System.Windows.Forms;

namespace ADGV
{
    public class AdvancedDataGridView : DataGridView
    {
        public bool AutoGenerateContextFilters { get; set; }
        public bool DateWithTime { get; set; }
        public bool TimeFilter { get; set; }
    }
}
