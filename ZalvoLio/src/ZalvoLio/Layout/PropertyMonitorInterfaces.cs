/*
 * A disposable monitor that adds and removes reviewers, and a reviewer that works in two steps,
 * Snap and Review.
 */
using System;

namespace ZalvoLio.Layout
{
    public interface IPropertyMonitor : IDisposable
    {
        void AddReviewer(IPropertyReviewer submonitor);
        void RemoveReviewer(IPropertyReviewer submonitor);
    }

    public interface IPropertyReviewer
    {
        void Snap();
        void Review();
    }
}
