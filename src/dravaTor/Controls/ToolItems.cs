/*
 * Observable list of items; ToolBox watches its Add and Remove events.
 */
using System.Collections.ObjectModel;

namespace dravaTor.Controls
{
    public class ToolItems : System.Collections.ObjectModel.ObservableCollection<ToolItem>
    {
        
    }
}
