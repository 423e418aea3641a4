/*
 * Unity component holding only a public, Inspector-assignable array of ChannelTagItem references.
 */
using UnityEngine;

public class ChannelTagPage : MonoBehaviour {

	public ChannelTagItem[] Items;
}
