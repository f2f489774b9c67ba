namespace MILFirmwareUpdater
{
    /// <summary>
    /// Where one board stands: BoardInfo starts it at REQUIRE_UPDATE or UP_TO_DATE, the update run
    /// moves it through UPDATING to UPDATED, and the form shows each as a colored status cell.
    /// </summary>
    public enum UpdateStatus
    {
        REQUIRE_UPDATE,
        UP_TO_DATE,
        UPDATING,
        UPDATED
    }
}
