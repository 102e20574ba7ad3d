/*
 * Reads and writes rows of the prefixed scene_products table through the connection and
 * transaction helpers inherited from Accesobd. Every method opens a connection and runs one
 * statement built by concatenating escaped values into SQL text. It then calls cerrarConexion in
 * finally, on success and failure alike. Errors never reach the caller: they are shown in a
 * message box and returned as a null table or false, and writes call rechazarTransaccion first.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
	class ps_scene_productsDAO: Accesobd
	{
		#region metodos
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				// The return value is evaluated before finally runs, so cerrarConexion happens
				// only after ejecutarConsulta has returned.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"scene_products;",true);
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
				// With a prefix of ps_ and strId 7 this becomes SELECT * from ps_scene_products
				// WHERE id_scene = '7' ; so the id is compared as a quoted literal.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"scene_products WHERE id_scene = '"+ SqlTexto.escapar(strId) +"' ;",true);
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

		public bool insert(ps_scene_productsDTO obNuevo)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"scene_products` (`id_scene`,`id_product`,`x_axis`,`y_axis`,`zone_width`,`zone_height`) VALUES('"+SqlTexto.escapar(obNuevo.Id_scene)+"','"+SqlTexto.escapar(obNuevo.Id_product)+"','"+SqlTexto.escapar(obNuevo.X_axis)+"','"+SqlTexto.escapar(obNuevo.Y_axis)+"','"+SqlTexto.escapar(obNuevo.Zone_width)+"','"+SqlTexto.escapar(obNuevo.Zone_height)+"');",true);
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

		public bool update(ps_scene_productsDTO obActualizar)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();		
				// The WHERE matches on id_scene alone, so every row of that scene receives the
				// same product, coordinates and zone size.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"scene_products` set `id_product`='"+SqlTexto.escapar(obActualizar.Id_product)+"', `x_axis`='"+SqlTexto.escapar(obActualizar.X_axis)+"', `y_axis`='"+SqlTexto.escapar(obActualizar.Y_axis)+"', `zone_width`='"+SqlTexto.escapar(obActualizar.Zone_width)+"', `zone_height`='"+SqlTexto.escapar(obActualizar.Zone_height)+"'  where `id_scene`= '"+SqlTexto.escapar(obActualizar.Id_scene)+"';",true);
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

		public ps_scene_productsDAO()
		{
		}
	}
}
