using UnityEngine;


namespace ZalvoLio{
	/// <summary>
	/// F市m control.
	/// </summary>
	public abstract class FSMControl  {

		/// <summary>
		/// Subclasses keep the machine they drive here and advance it from their own Update.
		/// </summary>
		protected FSMMachine machine;

		public abstract void Update();
	}
}
