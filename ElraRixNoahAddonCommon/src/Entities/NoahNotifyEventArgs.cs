/*
 * Mirrors the host's notification kinds member for member and carries one as event data, built
 * either from the add-on's enum or straight from the host's.
 */
using System;
using Himsa.Noah.Modules;

namespace ElraRix.Noah.Addon.Common.Entities
{
    /// <summary>
    /// The host's notifications, with the same values as its NotificationType.
    /// </summary>
    public enum NoahNotificationType
    {
        PatientAdded = NotificationType.PatientAdded,
        PatientChanged = NotificationType.PatientChanged,
        SwitchPatient = NotificationType.SwitchPatient,
        ConnectPatient = NotificationType.ConnectPatient,
        ModuleFocus = NotificationType.ModuleFocus,
        ExitNoah = NotificationType.ExitNoah
    }

    public class NoahNotifyEventArgs : EventArgs
    {
        public NoahNotifyEventArgs(NoahNotificationType notification)
        {
            Notification = notification;
        }

        /// <summary>
        /// The cast keeps the number, and since every member equals the host's value of the same
        /// name, the name survives too.
        /// </summary>
        public NoahNotifyEventArgs(NotificationType notification)
            : this((NoahNotificationType)notification)
        {
        }

        public NoahNotificationType Notification { get; }
    }
}
