/*
 * List row for a task type, keeping a label for its name.
 */
using ZalvoLio.DataPresentation;

public class TaskTypeView : ListItemView
{
	[UnityEngine.SerializeField] private UILabel TaskNameLabel;
	
	protected internal override void SyncWithDataContext (object dataContext)
	{
	}
}
