using ZalvoLio.DataPresentation;

/// <summary>
/// The articles of a profile's feed tab (ProfileListView, Constants.TYPE_FEED).
/// </summary>
public class ProfileFeedsListViewModel : ListViewModel
{
}
