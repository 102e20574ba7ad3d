/*
 * Alert source for pending transfer orders. It counts the rows that
 * CTrasvases.cargarResumenOrdenes returns and raises its show flag when that count changes to a
 * nonzero value. getMensaje builds its text from the stored count, so actualizarCantidad has to
 * run first for the message to be current.
 */
using System;
using System.Data;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.Controller.Alertas
{
    class CAlertasOrdenesTrasvases:IAlertas
    {
        
        private string _identificadorAlerta;
        private string _strMensajeSingular;
        private string _strMensajePlural;
        private int _intCantidad;
        private bool _blMostrar;
        private CTrasvases obTrasvases;

        public CAlertasOrdenesTrasvases()
        {
            obTrasvases = new CTrasvases();
            blMostrar = false;
            intCantidad = 0;
            strMensajeSingular = "Tiene # orden de trasvase pendiente de realizar ";
            strMensajePlural = "Tiene # ordenes de trasvase pendientes de realizar";
        }

        public void actualizarCantidad()
        {
            DataTable consulta = obTrasvases.cargarResumenOrdenes();
            // A null query result leaves both the stored count and the show flag as they were.
            if (consulta != null)
            {
                int resultados = consulta.Rows.Count;

                // Example: a count of 3 and then 5 stores 5 and raises the flag. Another 5 changes
                // nothing, so an alert dismissed at 5 stays hidden until the number moves.
                if (resultados != intCantidad)
                {
                    intCantidad = resultados;
                    blMostrar = true;
                }

                // This runs after the change check, so a drop from 2 to 0 stores 0 but still
                // leaves the flag off.
                if (intCantidad == 0)
                {
                    blMostrar = false;
                }
            }
        }

        public string getMensaje()
        {
            string _Mensaje;
            // Only a count of 1 uses the singular text. A count of 0 and every count above 1 fill
            // '#' in the plural template, for example "Tiene 4 ordenes de trasvase pendientes de
            // realizar".
            if(intCantidad == 1){
                _Mensaje = strMensajeSingular.Replace("#", intCantidad.ToString());    
            }
            else
            {
                _Mensaje = strMensajePlural.Replace("#", intCantidad.ToString());    
            }
            return _Mensaje;
        }

        /// <summary>
        /// Toggles the flag rather than setting it, so two calls in a row bring back the earlier
        /// state.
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
