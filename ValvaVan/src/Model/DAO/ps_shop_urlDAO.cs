/*
 * Reads and writes the prefixed shop_url table, which holds each shop's domain, domain_ssl,
 * physical and virtual URIs and its main and active values, keyed by id_shop_url. Selects return a
 * DataTable, or null on error. Insert and update each run one statement in a transaction and
 * return a bool; on failure they roll back and show the message.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
	class ps_shop_urlDAO: Accesobd
	{
		#region metodos
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"shop_url;",true);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}
		
		public DataTable select(string strId)
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"shop_url WHERE id_shop_url = '"+ SqlTexto.escapar(strId) +"' ;",true);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}

		public bool insert(ps_shop_urlDTO obNuevo)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();
				// id_shop_url is not supplied, so the new row's key comes from the table, and the
				// method does not read it back.
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"shop_url` (`id_shop`,`domain`,`domain_ssl`,`physical_uri`,`virtual_uri`,`main`,`active`) VALUES('"+SqlTexto.escapar(obNuevo.Id_shop)+"','"+SqlTexto.escapar(obNuevo.Domain)+"','"+SqlTexto.escapar(obNuevo.Domain_ssl)+"','"+SqlTexto.escapar(obNuevo.Physical_uri)+"','"+SqlTexto.escapar(obNuevo.Virtual_uri)+"','"+SqlTexto.escapar(obNuevo.Main)+"','"+SqlTexto.escapar(obNuevo.Active)+"');",true);
				aceptarTransaccion();
				return true;
			}
			catch (System.Exception ex)
			{
				rechazarTransaccion();
				MessageBox.Show(ex.Message);
				return false;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}

		public bool update(ps_shop_urlDTO obActualizar)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();		
				// id_shop is among the overwritten columns, so an update can move a URL to another
				// shop; the row is chosen only by id_shop_url.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"shop_url` set `id_shop`='"+SqlTexto.escapar(obActualizar.Id_shop)+"', `domain`='"+SqlTexto.escapar(obActualizar.Domain)+"', `domain_ssl`='"+SqlTexto.escapar(obActualizar.Domain_ssl)+"', `physical_uri`='"+SqlTexto.escapar(obActualizar.Physical_uri)+"', `virtual_uri`='"+SqlTexto.escapar(obActualizar.Virtual_uri)+"', `main`='"+SqlTexto.escapar(obActualizar.Main)+"', `active`='"+SqlTexto.escapar(obActualizar.Active)+"'  where `id_shop_url`= '"+SqlTexto.escapar(obActualizar.Id_shop_url)+"';",true);
				aceptarTransaccion();
				return true;
			}
			catch (System.Exception ex)
			{
				// rechazarTransaccion runs before cerrarConexion in finally, so the rollback
				// happens on the still-open connection.
				rechazarTransaccion();
				MessageBox.Show(ex.Message);
				return false;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}

		#endregion

		public ps_shop_urlDAO()
		{
		}
	}
}
