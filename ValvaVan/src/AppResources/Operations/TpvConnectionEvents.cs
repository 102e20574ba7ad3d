namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Values of ps_tpv_connection_events.event_type read by the cash closing (same numbers as
    /// CTpvEventsType; a return has its own value 7).
    /// </summary>
    public enum TpvConnectionEvents
    {
        Ingreso = 1,
        Retirada = 2,
        CobroDeudaEfectivo = 5,
        CobroDeudaOtrasFormasPago = 6,
        Devolucion = 7
    }
}
