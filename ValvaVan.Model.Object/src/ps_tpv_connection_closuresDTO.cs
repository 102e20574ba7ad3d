/*
 * Holds one connection-closure record: its id, the id of its connection, a date and a set of
 * totals, all kept as strings that notify on every set. A second group of lowercase
 * auto-properties stores values without raising any event. No total is computed from the others.
 * Every figure is exactly what the caller assigned, so keeping Total_ventas consistent with the
 * other totals is up to the caller.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_connection_closuresDTO : INotifyPropertyChanged
    {
        private string id_tpv_connection_closures;
        public string Id_tpv_connection_closures
        {
            get { return id_tpv_connection_closures; }
            set
            {
                id_tpv_connection_closures = value;
                RaisePropertyChanged("Id_tpv_connection_closures");
            }
        }

        private string id_tpv_connection;
        public string Id_tpv_connection
        {
            get { return id_tpv_connection; }
            set
            {
                id_tpv_connection = value;
                RaisePropertyChanged("Id_tpv_connection");
            }
        }

        /// <summary>
        /// Date is a string, so its format is whatever the caller writes, and nothing here parses
        /// or validates it.
        /// </summary>
        private string date;
        public string Date
        {
            get { return date; }
            set
            {
                date = value;
                RaisePropertyChanged("Date");
            }
        }

        /// <summary>
        /// Amounts are stored as text with no parsing or rounding. A value such as "12,50" stays
        /// exactly as given, and any conversion depends on the code that reads it.
        /// </summary>
        private string saldo_inicial;
        public string Saldo_inicial
        {
            get { return saldo_inicial; }
            set
            {
                saldo_inicial = value;
                RaisePropertyChanged("Saldo_inicial");
            }
        }

        private string total_ventas;
        public string Total_ventas
        {
            get { return total_ventas; }
            set
            {
                total_ventas = value;
                RaisePropertyChanged("Total_ventas");
            }
        }

        private string total_efectivo;
        public string Total_efectivo
        {
            get { return total_efectivo; }
            set
            {
                total_efectivo = value;
                RaisePropertyChanged("Total_efectivo");
            }
        }

        private string total_tarjetas;
        public string Total_tarjetas
        {
            get { return total_tarjetas; }
            set
            {
                total_tarjetas = value;
                RaisePropertyChanged("Total_tarjetas");
            }
        }

        private string total_otros_pagos;
        public string Total_otros_pagos
        {
            get { return total_otros_pagos; }
            set
            {
                total_otros_pagos = value;
                RaisePropertyChanged("Total_otros_pagos");
            }
        }

        private string ingresos;
        public string Ingresos
        {
            get { return ingresos; }
            set
            {
                ingresos = value;
                RaisePropertyChanged("Ingresos");
            }
        }

        private string retiradas;
        public string Retiradas
        {
            get { return retiradas; }
            set
            {
                retiradas = value;
                RaisePropertyChanged("Retiradas");
            }
        }

        /// <summary>
        /// These auto-properties raise no PropertyChanged, so a view bound to them does not refresh
        /// when they change after binding.
        /// </summary>
        public string observacion { get; set; }
        public string cambio { get; set; }
        public string first_ticket { get; set; }
        public string last_ticket { get; set; }
        public string totalSimple { get; set; }
        public string totalClientes { get; set; }
        public string totalEfectiveSimple { get; set; }
        public string totalEfectiveClientes { get; set; }


        private string tickets_generados;
        public string Tickets_generados
        {
            get { return tickets_generados; }
            set
            {
                tickets_generados = value;
                RaisePropertyChanged("Tickets_generados");
            }
        }

        /// <summary>
        /// clientes_registrados and incidencias are ints, so a new instance starts at 0 rather than
        /// null, unlike the string fields above.
        /// </summary>
        public int clientes_registrados { get; set; }
        public int incidencias { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is public, so outside code can raise the event for any name, including the
        /// lowercase auto-properties, to make a bound view reread them.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
