/*
 * Observable list of groups; ToolBox watches its Add and Remove events.
 */
using System.Collections.ObjectModel;

namespace dravaTor.Controls
{
    public class ToolGroups : System.Collections.ObjectModel.ObservableCollection<ToolGroup>
    {		
		
    }
}
