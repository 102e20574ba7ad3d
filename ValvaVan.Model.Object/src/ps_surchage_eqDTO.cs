/*
 * Holds one equivalence-surcharge tax row as strings: surcharge id, tax id, tax rule id, rate and
 * an active flag, with change notification for data binding. Rate is kept as text, so any
 * arithmetic on it needs parsing by the caller.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace ValvaVan.Model.Object
{
//TABLA IVA RECARGO EQUIVALENCIA
public class ps_surchage_eqDTO : INotifyPropertyChanged
{
		#region Declarations

		// Campos
		string id_surchage;
		string id_tax;
		string id_tax_rule;
		string rate;
		string active;

		#endregion

		#region Propiedades
		//id_surchage
		public string Id_surchage
		{
			get { return id_surchage; }
			set
			{
				id_surchage = value;
				RaisePropertyChanged ("Id_surchage");
			}
		}

		//id_tax
		public string Id_tax
		{
			get { return id_tax; }
			set
			{
				id_tax = value;
				RaisePropertyChanged ("Id_tax");
			}
		}

		//id_tax_rule
		public string Id_tax_rule
		{
			get { return id_tax_rule; }
			set
			{
				id_tax_rule = value;
				RaisePropertyChanged ("Id_tax_rule");
			}
		}

		/// <summary>
		/// This is a public field, not a property. Assigning it raises no PropertyChanged event,
		/// and property-based binding in .NET does not see it.
		/// </summary>
		public string id_tax_rules_group;

		//rate
		public string Rate
		{
			get { return rate; }
			set
			{
				// The value is stored and then the event is raised. The literal "Rate" must stay
				// in step with the property name.
				rate = value;
				RaisePropertyChanged ("Rate");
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
		/// Each set raises the event once, with the name given by the setter.
		/// </summary>
		public void RaisePropertyChanged ([CallerMemberName] string caller = "")
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (caller));
			}
		}

		#endregion
	}}
