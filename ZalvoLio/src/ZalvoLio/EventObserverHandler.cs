/*
 * Observer callback signature that receives the affected object as untyped target.
 */
namespace ZalvoLio
{
	public delegate void EventObserverHandler(object target);
}
