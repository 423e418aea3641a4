using UnityEngine;

namespace ZalvoLio
{
    /**
     *	Common Request Result
     */
	public enum RequestState
	{
		/// <summary>
		/// These numbers are fixed, so code that stores or compares the state as an int stays
		/// valid.
		/// </summary>
		SUCCESS = 0,// ok
	    ERROR = 1,  // return error
        NOT_SEND = 2, // The request not being sent, for this error, resending the request is necessary
	}
}
