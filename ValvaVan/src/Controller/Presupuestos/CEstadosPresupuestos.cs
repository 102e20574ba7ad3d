/*
 * States numbered from 0 to 3, so PRESUPUESTADO is the default value of an unset field.
 */
namespace ValvaVan.Controller.Presupuestos
{
    enum CEstadosPresupuestos{
        PRESUPUESTADO=0,
        ENVIADO=1,
        ACEPTADO=2,
        CONVERTIDO=3
    }
}
