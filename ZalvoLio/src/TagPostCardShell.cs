/*
 * Shell for a tag post card that adds nothing to ListItemShell.
 */
using UnityEngine;

using ZalvoLio.DataPresentation;
using ZalvoLio.Layouting;

public class TagPostCardShell : ListItemShell
{
}
