/*
 * NORMAL is 0, so it is the default value of an unset field of this type.
 */
namespace ValvaVan.AppResources.Operations
{
    public enum CTicketType {
        NORMAL=0,
        PROBLEMA_VELOCIDAD=1
    }
}
