/*
 * Holds one invoice series row as strings: name, description, number prefix, next number, and
 * deleted and active flags. Each wrapped property notifies listeners after storing its value.
 * simplified is an auto-property and raises nothing, so controls bound to it do not refresh when
 * it is reassigned.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace ValvaVan.Model.Object
{
//TABLA ps_invoice_line
public class ps_invoice_lineDTO : INotifyPropertyChanged
{
		#region Declarations

		// Campos
		string id_invoice_line;
		string nombre;
		string descripcion;
		string prefijo;
		/// <summary>
		/// siguiente_numero is a string. Nothing here increments it or combines it with prefijo, so
		/// numbering depends on the code that reads and writes these values.
		/// </summary>
		string siguiente_numero;
		/// <summary>
		/// Deleted and Active are free strings, and this class defines no encoding for them.
		/// </summary>
		string deleted;
		string active;

		#endregion

		#region Propiedades
		//simplified
		public string simplified { get; set; }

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

		//nombre
		public string Nombre
		{
			get { return nombre; }
			set
			{
				nombre = value;
				RaisePropertyChanged ("Nombre");
			}
		}

		//descripcion
		public string Descripcion
		{
			get { return descripcion; }
			set
			{
				descripcion = value;
				RaisePropertyChanged ("Descripcion");
			}
		}

		//prefijo
		public string Prefijo
		{
			get { return prefijo; }
			set
			{
				prefijo = value;
				RaisePropertyChanged ("Prefijo");
			}
		}

		//siguiente_numero
		public string Siguiente_numero
		{
			get { return siguiente_numero; }
			set
			{
				siguiente_numero = value;
				RaisePropertyChanged ("Siguiente_numero");
			}
		}

		//deleted
		public string Deleted
		{
			get { return deleted; }
			set
			{
				deleted = value;
				RaisePropertyChanged ("Deleted");
			}
		}

		//active
		public string Active
		{
			get { return active; }
			set
			{
				active = value;
				RaisePropertyChanged ("Active");
			}
		}

		//GENERA EL EVENTO PARA EL DATABINDING CON ENTRADA DE DATOS
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscribers run synchronously, on the same thread that executed the setter, before the
		/// setter returns.
		/// </summary>
		public void RaisePropertyChanged ([CallerMemberName] string caller = "")
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (caller));
			}
		}

		#endregion
}}
