/*
 * Lists the three outcomes an upgrade request can report, serializable.
 */
using System;

namespace RW.Data.DTO.Response
{
    [Serializable]
    public enum UpgradeStatus
    {
        UpgradeTimerStarted,
        UpgradePerformed,
        UpgradeFailed
    }
}
