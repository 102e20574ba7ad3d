/*
 * Manages the prefixed sekeyword table, which stores a keyword with its id_shop, id_shop_group and
 * date_add, keyed by id_sekeyword. Queries return a DataTable or null, and writes return a success
 * flag. Every method calls cerrarConexion in finally on both paths.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
	class ps_sekeywordDAO: Accesobd
	{
		#region metodos
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"sekeyword;",true);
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
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"sekeyword WHERE id_sekeyword = '"+ SqlTexto.escapar(strId) +"' ;",true);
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

		public bool insert(ps_sekeywordDTO obNuevo)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();
				// Date_add passes through Convert.ToString inside SqlTexto.escapar, so a DateTime
				// would be written in the current culture's format. The value must end up as text
				// the database accepts as a date.
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"sekeyword` (`id_shop`,`id_shop_group`,`keyword`,`date_add`) VALUES('"+SqlTexto.escapar(obNuevo.Id_shop)+"','"+SqlTexto.escapar(obNuevo.Id_shop_group)+"','"+SqlTexto.escapar(obNuevo.Keyword)+"','"+SqlTexto.escapar(obNuevo.Date_add)+"');",true);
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

		public bool update(ps_sekeywordDTO obActualizar)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();		
				// Every column except the key is overwritten, so the DTO must carry all current
				// values, not just the changed ones.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"sekeyword` set `id_shop`='"+SqlTexto.escapar(obActualizar.Id_shop)+"', `id_shop_group`='"+SqlTexto.escapar(obActualizar.Id_shop_group)+"', `keyword`='"+SqlTexto.escapar(obActualizar.Keyword)+"', `date_add`='"+SqlTexto.escapar(obActualizar.Date_add)+"'  where `id_sekeyword`= '"+SqlTexto.escapar(obActualizar.Id_sekeyword)+"';",true);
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

		public ps_sekeywordDAO()
		{
		}
	}
}
