/*
 * List item shell that keeps an AroundListView reference and runs its content-view launch at once.
 */
using UnityEngine;
using System;

public class AroundCardShell : ZalvoLio.DataPresentation.ListItemShell
{

    public ZalvoLio.Venus.AroundListView listView;



    protected internal override void TimeToLaunchContentView(Action launch)
    {
        launch();
    }
}
