/*
 * Event kinds numbered from 1. Members without an explicit value count upward, so RETIRADA is 2
 * and OTRAFORMAPAGO_DEUDA is 6.
 */
namespace ValvaVan.AppResources.Operations
{
    public enum CTpvEventsType {
        INGRESO_EFECTIVO=1,
        RETIRADA,
        APERTURA_CAJON,
        INGRESO_TARJETA,
        EFECTIVO_DEUDA,
        OTRAFORMAPAGO_DEUDA
    }
}
