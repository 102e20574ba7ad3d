/*
 * Holds one row that maps a feature value and a language to a URL name and a meta title, all as
 * strings, with change notification for data binding. Id_feature_value and Id_lang together
 * describe the row, but the class does not enforce uniqueness or non-null values.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace ValvaVan.Model.Object
{
//TABLA filtrosProductos
public class ps_layered_indexable_feature_value_lang_valueDTO : INotifyPropertyChanged
{


		#region Declarations

		// Campos
		string id_feature_value;
		string id_lang;
		string url_name;
		string meta_title;

		#endregion

		#region Propiedades
		//id_feature_value
		public string Id_feature_value
		{
			get { return id_feature_value; }
			set
			{
				id_feature_value = value;
				RaisePropertyChanged ("Id_feature_value");
			}
		}

		//id_lang
		public string Id_lang
		{
			get { return id_lang; }
			set
			{
				id_lang = value;
				RaisePropertyChanged ("Id_lang");
			}
		}

		//url_name
		public string Url_name
		{
			get { return url_name; }
			set
			{
				// url_name is stored exactly as given, with no trimming or slug formatting
				// applied.
				url_name = value;
				RaisePropertyChanged ("Url_name");
			}
		}

		//meta_title
		public string Meta_title
		{
			get { return meta_title; }
			set
			{
				meta_title = value;
				RaisePropertyChanged ("Meta_title");
			}
		}

		//GENERA EL EVENTO PARA EL DATABINDING CON ENTRADA DE DATOS
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Nothing is raised when no handler is attached.
		/// </summary>
		public void RaisePropertyChanged ([CallerMemberName] string caller = "")
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (caller));
			}
		}

		#endregion
}}
