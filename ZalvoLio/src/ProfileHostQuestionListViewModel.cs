using ZalvoLio.DataPresentation;

/// <summary>
/// The logged-in user's own questions on the profile's question tab (ProfileListView,
/// Constants.TYPE_QUESTION).
/// </summary>
public class ProfileHostQuestionListViewModel : ListViewModel
{
}
