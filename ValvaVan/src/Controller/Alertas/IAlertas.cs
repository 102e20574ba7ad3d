
/*
 * Contract for an alert: an identifier, singular and plural message texts, a count and a show
 * flag. It also declares methods to refresh the count, get the message and change state.
 */
namespace ValvaVan.Controller.Alertas
{
    interface IAlertas
    {
        void actualizarCantidad();
        string getMensaje();
        void CambiarEstado();

        string identificadorAlerta { get; set; }
        string strMensajeSingular { get; set; }
        string strMensajePlural { get; set; }
        int intCantidad { get; set; }
        bool blMostrar { get; set; }
    }
}
