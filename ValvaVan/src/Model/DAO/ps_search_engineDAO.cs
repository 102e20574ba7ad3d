/*
 * Manages the prefixed search_engine table, whose rows hold a server and a getvar value keyed by
 * id_search_engine. Selects return a DataTable, or null on error. Insert and update each run one
 * statement inside a transaction and return true; on failure they roll back, show the error and
 * return false.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
	class ps_search_engineDAO: Accesobd
	{
		#region metodos
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"search_engine;",true);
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
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"search_engine WHERE id_search_engine = '"+ SqlTexto.escapar(strId) +"' ;",true);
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

		public bool insert(ps_search_engineDTO obNuevo)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();
				// id_search_engine is left out of the column list, so its value comes from the
				// column's default or auto-increment.
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"search_engine` (`server`,`getvar`) VALUES('"+SqlTexto.escapar(obNuevo.Server)+"','"+SqlTexto.escapar(obNuevo.Getvar)+"');",true);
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

		public bool update(ps_search_engineDTO obActualizar)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();		
				// Example: Server abc and Getvar q with id 3 give set `server`='abc', `getvar`='q'
				// where `id_search_engine`= '3'. A quote inside a value is escaped by
				// SqlTexto.escapar before concatenation.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"search_engine` set `server`='"+SqlTexto.escapar(obActualizar.Server)+"', `getvar`='"+SqlTexto.escapar(obActualizar.Getvar)+"'  where `id_search_engine`= '"+SqlTexto.escapar(obActualizar.Id_search_engine)+"';",true);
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

		#endregion

		public ps_search_engineDAO()
		{
		}
	}
}
