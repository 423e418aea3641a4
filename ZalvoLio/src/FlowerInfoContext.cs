/*
 * A serializable pairing of an integer index with a SendFlowerInfo value.
 */
using System;
using ZalvoLio.Protocol.Venus;
using UnityEngine;

[Serializable]
public struct FlowerInfoContext
{
    public int index;
    public SendFlowerInfo info;
}
