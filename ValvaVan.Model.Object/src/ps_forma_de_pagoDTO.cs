/*
 * Holds a row with an id, Nombre, Descripcion and a Deleted marker, all strings with
 * change-notifying setters. It also carries a list of selected instances and Existe, which
 * searches a given list for an item whose Nombre matches a string without regard to case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_forma_de_pagoDTO

public class ps_forma_de_pagoDTO: INotifyPropertyChanged
{
    private string id_forma_de_pago;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_forma_de_pago
    {
        get { return id_forma_de_pago;}
        set { id_forma_de_pago = value;
        RaisePropertyChanged("Id_forma_de_pago");
        }
    }
    private string nombre;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Nombre
    {
        get { return nombre;}
        set { nombre = value;
        RaisePropertyChanged("Nombre");
        }
    }
    private string descripcion;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Descripcion
    {
        get { return descripcion;}
        set { descripcion = value;
        RaisePropertyChanged("Descripcion");
        }
    }
    /// <summary>
    /// Nothing here filters on Deleted. It is only stored and reported.
    /// </summary>
    private string deleted;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Deleted
    {
        get { return deleted;}
        set { deleted = value;
        RaisePropertyChanged("Deleted");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion
    /// <summary>
    /// No se corresponde a la tabla en BBDD, aquí se guardarán las formas de pago seleccionadas.
    /// </summary>
    public List<ps_forma_de_pagoDTO> formasseleccionadas { get; set; }
    /// <summary>
    /// Returns true at the first item whose Nombre equals cadena once both are lowercased with the
    /// current culture. For example, "Efectivo" and "EFECTIVO" both become "efectivo" and match. An
    /// empty list returns false. It reads only lista, not this instance. It throws
    /// NullReferenceException if lista is null or, for a non-empty list, if cadena or a visited
    /// Nombre is null.
    /// </summary>
    public bool Existe(string cadena, List<ps_forma_de_pagoDTO> lista)
        {
            foreach (ps_forma_de_pagoDTO forma in lista)
	        {
                if (forma.Nombre.ToLower()==cadena.ToLower())
	                return true;	
	        }
            return false;
        }

}
#endregion ps_forma_de_pagoDTO
}
