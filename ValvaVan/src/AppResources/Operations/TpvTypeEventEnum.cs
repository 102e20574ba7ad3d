namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Event types written to ps_tpv_connection_events.event_type (3 = cash drawer opened).
    /// </summary>
    public enum TpvTypeEventEnum
    {
        OPEN_DRAWER = 3
    }
}
