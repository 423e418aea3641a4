using UnityEngine;

namespace ZalvoLio
{
	// object property change event
	public delegate void PropertyChanged<TObject, TProperty>(
		TObject sender, PropertyChangedEventArgs<TProperty> e);

	// value change event
	public delegate void PropertyChanged<T>(
		T originalValue,
		T newValue,
		object tag = null);
} // end namespace ZalvoLio
