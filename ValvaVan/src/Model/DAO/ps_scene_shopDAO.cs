/*
 * Reads and writes the prefixed scene_shop table, which pairs an id_scene with an id_shop, using
 * the open, run, close pattern from Accesobd. Failures are shown in a message box and returned as
 * null or false instead of being thrown.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
	class ps_scene_shopDAO: Accesobd
	{
		#region metodos
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"scene_shop;",true);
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
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"scene_shop WHERE id_scene = '"+ SqlTexto.escapar(strId) +"' ;",true);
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

		public bool insert(ps_scene_shopDTO obNuevo)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();
				// Both values come from the DTO, so no key is generated by this insert.
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"scene_shop` (`id_scene`,`id_shop`) VALUES('"+SqlTexto.escapar(obNuevo.Id_scene)+"','"+SqlTexto.escapar(obNuevo.Id_shop)+"');",true);
				aceptarTransaccion();
				return true;
			}
			catch (System.Exception ex)
			{
				// Rolling back before MessageBox.Show keeps the transaction from staying open
				// while the modal dialog blocks this thread.
				rechazarTransaccion();
				MessageBox.Show(ex.Message);
				return false;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}

		public bool update(ps_scene_shopDTO obActualizar)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();		
				// Only id_shop changes; the WHERE on id_scene moves every shop link of that scene
				// to the same shop.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"scene_shop` set `id_shop`='"+SqlTexto.escapar(obActualizar.Id_shop)+"'  where `id_scene`= '"+SqlTexto.escapar(obActualizar.Id_scene)+"';",true);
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

		public ps_scene_shopDAO()
		{
		}
	}
}
