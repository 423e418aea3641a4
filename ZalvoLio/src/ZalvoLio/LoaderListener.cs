/*
 * Callbacks a Loader makes on completion with a WWW, failure and progress.
 */
using UnityEngine;

namespace ZalvoLio
{
	public interface LoaderListener
	{
		void OnLoaderComplete(Loader loader, WWW result);
		void OnLoaderFailed(Loader loader);
		void OnLoaderProgress(Loader loader, float percent);
	}
}
