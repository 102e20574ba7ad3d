/*
 * Alert source for orders not yet sent. It takes its count from the row count of
 * CPedido.cargarPedidosSinEnviar and sets its show flag whenever that count differs from the
 * stored one and is not zero. The message is built from the stored count, so a refresh through
 * actualizarCantidad must come before getMensaje.
 */
using System;
using System.Data;
using ValvaVan.Controller.Pedidos;

namespace ValvaVan.Controller.Alertas
{
    class CAlertasPedidos : IAlertas
    {
        private string _identificadorAlerta;
        private string _strMensajeSingular;
        private string _strMensajePlural;
        private int _intCantidad;
        private bool _blMostrar;
        private CPedido obPedido;

        public CAlertasPedidos()
        {
            obPedido = new CPedido();
            blMostrar = false;
            intCantidad = 0;
            strMensajeSingular = "Tiene # pedido pendiente de enviar";
            strMensajePlural = "Tiene # pedidos pendientes de enviar";
        }

        public void actualizarCantidad()
        {
            DataTable consulta = obPedido.cargarPedidosSinEnviar();
            // When the query returns null, nothing is updated and the previous count and flag
            // remain.
            if (consulta != null)
            {
                int resultados = consulta.Rows.Count;

                // Example: a stored 2 followed by a query of 7 rows stores 7 and sets the flag.
                // Repeated 7-row results keep the flag as the close handler left it.
                if (resultados != intCantidad)
                {
                    intCantidad = resultados;
                    blMostrar = true;
                }

                // Zero always ends with the flag off, even when the count just changed from a
                // nonzero value.
                if (intCantidad == 0)
                {
                    blMostrar = false;
                }
            }
        }

        public string getMensaje()
        {
            string _Mensaje;
            // Singular only for exactly 1. Counts of 0 or 2 and above use the plural template, for
            // example "Tiene 0 pedidos pendientes de enviar".
            if (intCantidad == 1)
            {
                _Mensaje = strMensajeSingular.Replace("#", intCantidad.ToString());
            }
            else
            {
                _Mensaje = strMensajePlural.Replace("#", intCantidad.ToString());
            }
            return _Mensaje;
        }

        /// <summary>
        /// Flips the current flag value; it does not force it on or off.
        /// </summary>
        public void CambiarEstado()
        {
            blMostrar = !blMostrar;
        }

        #region Estructura basica
        public string identificadorAlerta
        {
            get
            {
                return _identificadorAlerta;
            }
            set
            {
                _identificadorAlerta = value;
            }
        }
        public string strMensajeSingular
        {
            get
            {
                return _strMensajeSingular;
            }
            set
            {
                _strMensajeSingular = value;
            }
        }
        public string strMensajePlural
        {
            get
            {
                return _strMensajePlural;
            }
            set
            {
                _strMensajePlural = value;
            }
        }
        public int intCantidad
        {
            get
            {
                return _intCantidad;
            }
            set
            {
                _intCantidad = value;
            }
        }
        public bool blMostrar
        {
            get
            {
                return _blMostrar;
            }
            set
            {
                _blMostrar = value;
            }
        }
        #endregion
    }
}
