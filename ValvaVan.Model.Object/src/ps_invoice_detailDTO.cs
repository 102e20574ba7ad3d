/*
 * Holds one invoice detail line as strings, covering quantity, concept, discount, unit price, tax
 * base, tax rate, line total and product references, for data binding. Id_invoice ties the line to
 * an invoice only by value; no object reference or check joins them. Every setter stores its value
 * and then raises PropertyChanged under its own literal name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace ValvaVan.Model.Object
{
//TABLA ps_invoice_detail
public class ps_invoice_detailDTO : INotifyPropertyChanged
{
		#region Declarations

		// Campos
		string id_invoice_detail;
		/// <summary>
		/// This is the link to the parent invoice. The object accepts any string here, including
		/// null.
		/// </summary>
		string id_invoice;
		string unidades;
		string concepto;
		string descuento;
		/// <summary>
		/// Price, discount, tax base, rate and line total are stored separately. Total_linea is
		/// never computed from Unidades, Precio_unitario or Descuento here, so callers must keep
		/// them consistent.
		/// </summary>
		string precio_unitario;
		string base_imponible;
		string tasa_impuesto;
		string total_linea;
		string id_product;
		string id_product_attribute;

		#endregion

		#region Propiedades
			
		//id_invoice_detail
		public string Id_invoice_detail
		{
			get { return id_invoice_detail; }
			set
			{
				id_invoice_detail = value;
				RaisePropertyChanged ("Id_invoice_detail");
			}
		}

		//id_invoice
		public string Id_invoice
		{
			get { return id_invoice; }
			set
			{
				id_invoice = value;
				RaisePropertyChanged ("Id_invoice");
			}
		}

		//unidades
		public string Unidades
		{
			get { return unidades; }
			set
			{
				unidades = value;
				RaisePropertyChanged ("Unidades");
			}
		}

		//concepto
		public string Concepto
		{
			get { return concepto; }
			set
			{
				concepto = value;
				RaisePropertyChanged ("Concepto");
			}
		}

		//descuento
		public string Descuento
		{
			get { return descuento; }
			set
			{
				descuento = value;
				RaisePropertyChanged ("Descuento");
			}
		}

		//precio_unitario
		public string Precio_unitario
		{
			get { return precio_unitario; }
			set
			{
				precio_unitario = value;
				RaisePropertyChanged ("Precio_unitario");
			}
		}

		//base_inponible
		public string Base_imponible
		{
			get { return base_imponible; }
			set
			{
				// Assigning the same value again still raises the event, because no comparison is
				// made before notifying.
				base_imponible = value;
				RaisePropertyChanged ("Base_imponible");
			}
		}

		//tasa_impuesto
		public string Tasa_impuesto
		{
			get { return tasa_impuesto; }
			set
			{
				tasa_impuesto = value;
				RaisePropertyChanged ("Tasa_impuesto");
			}
		}

		//total_linea
		public string Total_linea
		{
			get { return total_linea; }
			set
			{
				total_linea = value;
				RaisePropertyChanged ("Total_linea");
			}
		}

		//id_product
		public string Id_product
		{
			get { return id_product; }
			set
			{
				id_product = value;
				RaisePropertyChanged ("Id_product");
			}
		}

		//id_product_attribute
		public string Id_product_attribute
		{
			get { return id_product_attribute; }
			set
			{
				id_product_attribute = value;
				RaisePropertyChanged ("Id_product_attribute");
			}
		}

		//GENERA EL EVENTO PARA EL DATABINDING CON ENTRADA DE DATOS
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Because this method is public, outside code can raise a change for any name. An empty or
		/// null name is taken by .NET binding as "all properties changed".
		/// </summary>
		public void RaisePropertyChanged ([CallerMemberName] string caller = "")
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (caller));
			}
		}

		#endregion
	}}
