/*
 * Holds one supported invoice record as strings: invoice details, amounts, dates, a payment flag,
 * identity and address fields, a tax group and withholding data. Most properties store their value
 * and then raise PropertyChanged with their own name. The three auto-properties at the top and
 * Id_warehouse_master_movement store values without any notification. Amounts such as
 * Base_imponible and Total_con_impuestos are not computed from each other or from the withholding
 * fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_supported_invoiceDTO: INotifyPropertyChanged
    {
		/// <summary>
		/// These three auto-properties raise no event, so a bound view is not refreshed when they
		/// change.
		/// </summary>
		public string unidadesb { get; set; }
		public string unidadesc { get; set; }
		public string kg { get; set; }
		#region Campos		
		private string id_supported_invoice;
		public string Id_supported_invoice {
		   get { return id_supported_invoice; }
		   set { id_supported_invoice = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// This setter only stores the value and does not call RaisePropertyChanged, so listeners
		/// are never told when it changes.
		/// </summary>
		private string id_warehouse_master_movement;
		public string Id_warehouse_master_movement
		{
			get { return id_warehouse_master_movement; }
			set
			{ id_warehouse_master_movement = value;}
		}
		
		private string numero_factura;
		public string Numero_factura {
		   get { return numero_factura; }
		   set { numero_factura = value;
			    RaisePropertyChanged();}
		}
		
		private string descripcion;
		public string Descripcion {
		   get { return descripcion; }
		   set { descripcion = value;
			    RaisePropertyChanged();}
		}
		
		private string empresa;
		public string Empresa {
		   get { return empresa; }
		   set { empresa = value;
			    RaisePropertyChanged();}
		}
		
		private string base_imponible;
		public string Base_imponible {
		   get { return base_imponible; }
		   set { base_imponible = value;
			    RaisePropertyChanged();}
		}
		
		private string forma_de_pago;
		public string Forma_de_pago {
		   get { return forma_de_pago; }
		   set { forma_de_pago = value;
			    RaisePropertyChanged();}
		}
		
		private string total_con_impuestos;
		public string Total_con_impuestos {
		   get { return total_con_impuestos; }
		   set { total_con_impuestos = value;
			    RaisePropertyChanged();}
		}
		
		private string nota;
		public string Nota {
		   get { return nota; }
		   set { nota = value;
			    RaisePropertyChanged();}
		}
		
		private string fecha_valor;
		public string Fecha_valor {
		   get { return fecha_valor; }
		   set { fecha_valor = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Esta_pagada is text rather than a boolean, so the meaning of its values is left to
		/// callers.
		/// </summary>
		private string esta_pagada;
		public string Esta_pagada {
		   get { return esta_pagada; }
		   set { esta_pagada = value;
			    RaisePropertyChanged();}
		}
		
		private string fecha_creacion;
		public string Fecha_creacion {
		   get { return fecha_creacion; }
		   set { fecha_creacion = value;
			    RaisePropertyChanged();}
		}
		
		private string dni;
		public string DNI {
		   get { return dni; }
		   set { dni = value;
			    RaisePropertyChanged();}
		}
		
		private string postcode;
		public string Postcode {
		   get { return postcode; }
		   set { postcode = value;
			    RaisePropertyChanged();}
		}
		
		private string city;
		public string City {
		   get { return city; }
		   set { city = value;
			    RaisePropertyChanged();}
		}
		
		private string id_tax_rules_group;
		public string Id_tax_rules_group {
		   get { return id_tax_rules_group; }
		   set { id_tax_rules_group = value;
			    RaisePropertyChanged();}
		}
		
		private string expiration_date;
		public string Expiration_date {
		   get { return expiration_date; }
		   set { expiration_date = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Withholding_percentage and Withholding_fee are independent strings; changing the
		/// percentage does not update the fee.
		/// </summary>
		private string withholding_percentage;
		public string Withholding_percentage {
		   get { return withholding_percentage; }
		   set { withholding_percentage = value;
			    RaisePropertyChanged();}
		}
		
		private string withholding_fee;
		public string Withholding_fee {
		   get { return withholding_fee; }
		   set { withholding_fee = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// The caller parameter is filled by the compiler with the setter's property name, for
        /// example "Numero_factura", and the event is skipped when nobody subscribes.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
           if (this.PropertyChanged != null)
           {
              this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
           }
        }

        #endregion

    }
}
