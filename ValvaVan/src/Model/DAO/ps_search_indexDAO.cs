/*
 * Accesses the prefixed search_index table, which links an id_product to an id_word with a weight.
 * select(strId) filters by id_product, so it can return several rows for one product. Each call
 * opens and closes its own connection, and failures are shown to the user and reported as null or
 * false.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
	class ps_search_indexDAO: Accesobd
	{
		#region metodos
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"search_index;",true);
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
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"search_index WHERE id_product = '"+ SqlTexto.escapar(strId) +"' ;",true);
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

		public bool insert(ps_search_indexDTO obNuevo)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();
				// No id column is generated here; the product, word and weight all come from the
				// DTO.
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"search_index` (`id_product`,`id_word`,`weight`) VALUES('"+SqlTexto.escapar(obNuevo.Id_product)+"','"+SqlTexto.escapar(obNuevo.Id_word)+"','"+SqlTexto.escapar(obNuevo.Weight)+"');",true);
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

		/// <summary>
		/// Matches on id_product and id_word, so only that one index row of the product gets the
		/// new weight.
		/// </summary>
		public bool update(ps_search_indexDTO obActualizar)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();		
				// id_word is both set and matched, so it is rewritten with its current value and
				// only weight changes on the matched row.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"search_index` set `id_word`='"+SqlTexto.escapar(obActualizar.Id_word)+"', `weight`='"+SqlTexto.escapar(obActualizar.Weight)+"'  where `id_product`= '"+SqlTexto.escapar(obActualizar.Id_product)+"' and `id_word`= '"+SqlTexto.escapar(obActualizar.Id_word)+"';",true);
				aceptarTransaccion();
				return true;
			}
			catch (System.Exception ex)
			{
				// The rollback comes first so a failed update leaves no open transaction when the
				// connection is closed in finally.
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

		public ps_search_indexDAO()
		{
		}
	}
}
