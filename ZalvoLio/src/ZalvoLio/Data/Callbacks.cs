/*
 * Pairs a success delegate and an error delegate for one result type T.
 */
namespace ZalvoLio.Data
{
	public class Callbacks<T>
	{
		public OnSuccess<T> onSuccess;

		public OnError<T> onError;
	}
}
