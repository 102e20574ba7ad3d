/*
 * Holds one invoice row's values as strings so a data-binding UI can show and edit them. Each
 * wrapped property stores the new value in its private field and then calls RaisePropertyChanged
 * with its own name. Bound controls therefore refresh after every assignment, even when the new
 * value equals the old one. id_tpv and id_rectificada are plain auto-properties and raise no
 * notification, so controls bound to them do not refresh when they are reassigned.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace ValvaVan.Model.Object
{
//TABLA ps_invoice
public class ps_invoiceDTO : INotifyPropertyChanged
{
		#region Declarations

		// Campos
		string id_invoice;
		/// <summary>
		/// Every field, including amounts, dates and the paid flag, is held as a string. Parsing
		/// and formatting are left to the code that fills or reads the object.
		/// </summary>
		string id_invoice_line;
		string id_customer;
		string id_address_invoice;
		string numero_factura;
		/// <summary>
		/// base_imponible and tota_con_impuestos are stored independently. Nothing here computes
		/// one from the other or checks that they agree.
		/// </summary>
		string base_imponible;
		string id_forma_de_pago;
		string tota_con_impuestos;
		string nota_superior;
		string nota_inferior;
		string nota_privada;
		string fecha_valor;
		/// <summary>
		/// esta_pagada accepts any string, including null. This class defines no set of allowed
		/// values for it.
		/// </summary>
		string esta_pagada;
		string fecha_creacion;
		string id_warehouse;

		#endregion

		#region Propiedades
		//id_tpv
		public string id_tpv { get; set; }

		//id_rectificada
		public int id_rectificada { get; set; }

	

		//id_invoice
		public string Id_invoice
		{
			get { return id_invoice; }
			set
			{
				// The value is stored before notifying, so a handler that reads Id_invoice during
				// the event already sees the new value.
				id_invoice = value;
				// The name is passed literally rather than filled in by CallerMemberName. It must
				// match the property name exactly, or bound controls will listen for a name that
				// is never raised.
				RaisePropertyChanged ("Id_invoice");
			}
		}

		//id_invoice_line
		public string Id_invoice_line
		{
			get { return id_invoice_line; }
			set
			{
				id_invoice_line = value;
				RaisePropertyChanged ("Id_invoice_line");
			}
		}

		//id_customer
		public string Id_customer
		{
			get { return id_customer; }
			set
			{
				id_customer = value;
				RaisePropertyChanged ("Id_customer");
			}
		}

		//id_address_invoice
		public string Id_address_invoice
		{
			get { return id_address_invoice; }
			set
			{
				id_address_invoice = value;
				RaisePropertyChanged ("Id_address_invoice");
			}
		}

		//numero_factura
		public string Numero_factura
		{
			get { return numero_factura; }
			set
			{
				numero_factura = value;
				RaisePropertyChanged ("Numero_factura");
			}
		}

		//base_imponible
		public string Base_imponible
		{
			get { return base_imponible; }
			set
			{
				base_imponible = value;
				RaisePropertyChanged ("Base_imponible");
			}
		}

		//id_forma_de_pago
		public string Id_forma_de_pago
		{
			get { return id_forma_de_pago; }
			set
			{
				id_forma_de_pago = value;
				RaisePropertyChanged ("Id_forma_de_pago");
			}
		}

		//tota_con_impuestos
		public string Tota_con_impuestos
		{
			get { return tota_con_impuestos; }
			set
			{
				tota_con_impuestos = value;
				RaisePropertyChanged ("Tota_con_impuestos");
			}
		}

		//nota_superior
		public string Nota_superior
		{
			get { return nota_superior; }
			set
			{
				nota_superior = value;
				RaisePropertyChanged ("Nota_superior");
			}
		}

		//nota_inferior
		public string Nota_inferior
		{
			get { return nota_inferior; }
			set
			{
				nota_inferior = value;
				RaisePropertyChanged ("Nota_inferior");
			}
		}

		//nota_privada
		public string Nota_privada
		{
			get { return nota_privada; }
			set
			{
				nota_privada = value;
				RaisePropertyChanged ("Nota_privada");
			}
		}

		//fecha_valor
		public string Fecha_valor
		{
			get { return fecha_valor; }
			set
			{
				fecha_valor = value;
				RaisePropertyChanged ("Fecha_valor");
			}
		}

		//esta_pagada
		public string Esta_pagada
		{
			get { return esta_pagada; }
			set
			{
				esta_pagada = value;
				RaisePropertyChanged ("Esta_pagada");
			}
		}

		//fecha_creacion
		public string Fecha_creacion
		{
			get { return fecha_creacion; }
			set
			{
				fecha_creacion = value;
				RaisePropertyChanged ("Fecha_creacion");
			}
		}

		//id_warehouse
		public string Id_warehouse
		{
			get { return id_warehouse; }
			set
			{
				id_warehouse = value;
				RaisePropertyChanged ("Id_warehouse");
			}
		}

		//GENERA EL EVENTO PARA EL DATABINDING CON ENTRADA DE DATOS
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Example: setting Numero_factura = "F-7" stores "F-7" in numero_factura, then sends
		/// PropertyChangedEventArgs whose PropertyName is "Numero_factura". Called with no
		/// argument, CallerMemberName fills caller with the calling member's name.
		/// </summary>
		public void RaisePropertyChanged ([CallerMemberName] string caller = "")
		{
			// With no subscribers the event is null, so the method returns without raising
			// anything.
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (caller));
			}
		}

		#endregion
	}}
