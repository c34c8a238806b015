using System;

namespace App
{
    /// <summary>
    /// Callback that receives one yes/no value.
    /// </summary>
    public delegate void ConfirmHandler(bool agree);

    /// <summary>
    /// Contract only: every member here is left to implementing classes.
    /// </summary>
    public interface IStatusReport
    {
        string Label { get; }
        bool IsReady { get; }
        bool IsOpen { get; }
        bool IsEnabled { get; }
        bool IsVisible { get; }
        SignalChannel.ChannelMode Source { get; }
        /// <summary>
        /// Callers can write this one as well as read it, unlike the other status values.
        /// </summary>
        int ErrorNumber { get; set; }
        bool IsBusy { get; }
        bool IsClosed { get; }
        bool IsValid { get; }
        bool IsLoaded { get; }
        bool IsActive { get; }
        /// <summary>
        /// Write-only: callers can set the interval but cannot read it back through this interface.
        /// </summary>
        double Interval { set; }
        string Description { get; }
        double Width { get; }
        bool IsDirty { get; }
        /// <summary>
        /// Write-only, like Interval.
        /// </summary>
        double Margin { set; }
        event SignalChannel.ReadyHandler Ready;

        string LookupMessage(int code);

        void Reset();
        bool Validate();
        DateTime LastUpdated { get; }
        bool IsTested { get; }
        bool IsFailed { get; }
        DateTime Timestamp { get; }
        bool IsCurrent { get; }
    }
}
